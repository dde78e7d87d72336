// Stand-in for the Android local notification plug-in (LocalNotification): the device's notifications. Each one's title and text are printed on standard output, where the host's user sees them, when it is due (on the device's clock, while the program runs).
using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

public static class LocalNotification
{
	static readonly List<Timer> pending = new List<Timer>();

	public static void SendNotification(int id, TimeSpan delay, string title, string message, Color32 bgColor)
	{
		if (delay <= TimeSpan.Zero) Show(title, message);
		else lock (pending) pending.Add(new Timer(_ => Show(title, message), null, delay, Timeout.InfiniteTimeSpan));
	}

	static void Show(string title, string message) { Console.WriteLine("notification: " + title + ": " + message); }
}
