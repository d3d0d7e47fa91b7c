// Stand-in for the Android in-app billing plug-in (GPaymnetManagerExample, Singletone<T>,
// AndroidInAppPurchaseManager, AndroidMessage, Product and its PaymentEvent_* messages). The plug-in tells the
// scripts how a payment went by calling their PaymentEvent_* methods; here every purchase answers unpaid
// (PaymentEvent_Canceled). Only a test's own call to PayNextPurchase makes the next one complete.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Product
{
}

public class Singletone<T> where T : class, new()
{
    static T one;
    public static T instance { get { return one ?? (one = new T()); } }
}

public static class GPaymnetManagerExample
{
    public static bool isInited { get; private set; }
    public static void init() { isInited = true; }
}

public class AndroidInAppPurchaseManager
{
    bool payNext;

    // For tests only: the next purchase is paid.
    public void PayNextPurchase() { payNext = true; }

    public void purchase(string productId)
    {
        if (!payNext)
        {
            Deliver("PaymentEvent_Canceled", productId, "Payment canceled");
            return;
        }
        payNext = false;
        Deliver("PaymentEvent_Complete", productId, new byte[0]);
    }

    // Calls the PaymentEvent_* method of that name on every running script that has one, as the plug-in does.
    public static void Deliver(string message, params object[] args)
    {
        foreach (MonoBehaviour b in Host.Live().Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList())
            if (!b.destroyed && b.Find(message, args.Length) != null) b.Call(message, args);
    }
}

public static class AndroidMessage
{
    // The native message boxes shown, as "title: message".
    public static readonly List<string> shown = new List<string>();
    public static void Create(string title, string message) { shown.Add(title + ": " + message); }
}

public class CEvent
{
    public string name;
    public object data;
}
