// Stand-in for the device's local notifications (a service not rebuilt). Each one's title and text are printed on standard output, where the host's user sees them, when it is due (on the device's clock, while the program runs).
using System;
using System.Collections.Generic;
using System.Threading;

public static class LocalNotification
{
	static readonly List<Timer> pending = new List<Timer>();

	public static void SendNotification(TimeSpan delay, string title, string message)
	{
		if (delay <= TimeSpan.Zero) Show(title, message);
		else lock (pending) pending.Add(new Timer(_ => Show(title, message), null, delay, Timeout.InfiniteTimeSpan));
	}

	static void Show(string title, string message) { Console.WriteLine("notification: " + title + ": " + message); }
}
