// Stand-in for the AndroidPermission plug-in: every permission asked about is granted, so none is denied and a request's result lists no denied one.
using System;

public class CheckEventArgs : EventArgs { }

public class ErrorEventArgs : EventArgs { }

public class ResultEventArgs : EventArgs
{
	public string[] denined = new string[0];
}

public class AndroidPermission
{
	public Action<CheckEventArgs> OnCheckExplainAction;
	public Action<CheckEventArgs> OnCheckNonExplainAction;
	public Action<CheckEventArgs> OnCheckAlreadyAction;
	public Action<ErrorEventArgs> OnCheckFailedAction;
	public Action<ResultEventArgs> OnResultAction;

	public void Init() { }

	public string[] DeninedPermissions(string[] permissions) { return new string[0]; }

	public void RequestPermissions(string[] permissions, int requestCode)
	{
		OnResultAction?.Invoke(new ResultEventArgs());
	}
}
