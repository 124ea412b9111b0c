/*
 * The program's shared parts: the forms that translate themselves, and a debug log to the console.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin;

public static class App
{
    public static List<Form> TranslateForms { get; } = new List<Form>();

    public static void Debug(string message, string category)
    {
        Console.WriteLine(category + ": " + message);
    }
}
