// Stands in for the Windows Phone Store, which this machine lacks; it has sold nothing.
using System;
using System.Collections.Generic;

public static class Store
{
    public static Dictionary<string, string> Receipts = new();

    public static void Show(string page)
    {
        Console.WriteLine("Store: " + page);
    }
}
