// Does Unity's part and no more: loads the scene twice, then makes each call named on the command line,
// a public method of the manager as game code would, or Kind:state as the ad network would.
using System;
using System.Reflection;
using Heyzap;

for (int load = 1; load <= 2; load++) {
	Console.WriteLine("-- scene load " + load);
	HeyzapAdsManager manager = new HeyzapAdsManager();
	manager.Awake();
	if (!manager.gameObject.Destroyed) manager.Start();
}

foreach (string arg in args) {
	Console.WriteLine("-- " + arg);
	string[] call = arg.Split(':');
	if (call.Length == 1) {
		typeof(HeyzapAdsManager).GetMethod(arg).Invoke(HeyzapAdsManager.Instance, null);
	} else {
		FieldInfo listener = typeof(HeyzapAds).Assembly.GetType("Heyzap." + call[0]).GetField("Listener", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
		((Delegate)listener.GetValue(null)).DynamicInvoke(call[1], "");
	}
}
