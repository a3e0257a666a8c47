// The start program: the game at its main menu, played on the console. Each line of standard input is one
// action ("NAME" clicks, "NAME=TEXT" types); after each, the open screens and the exceptions logged are printed.
using System;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        Scene.Build();
        Scene.Run(2);
        int logged = 0;
        string line = "";
        while (line != null && !Engine.QuitRequested)
        {
            foreach (string s in Scene.Screens()) Console.WriteLine(s);
            for (; logged < Engine.Log.Count; logged++) Console.WriteLine("EXCEPTION " + Engine.Log[logged]);
            line = Console.ReadLine();
            if (line != null)
            {
                Console.WriteLine("> " + line);
                Scene.Act(line);
            }
        }
    }
}
