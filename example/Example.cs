/*
 * Sets both ICP flags from two arguments, then prints their read-back states.
 */
using System;
using SoundUtil;

class Example
{
    static void Main(string[] args)
    {
        bool bICP1 = false, bICP2 = false;
        // Only the exact string "on" enables a flag; if setting fails, nothing prints.
        if (SoundUtilWrapper.SetRogaICP(args[0] == "on", args[1] == "on") && SoundUtilWrapper.GetRogaICP(ref bICP1, ref bICP2))
            Console.WriteLine("ICP1 " + (bICP1 ? "ON" : "OFF") + ", ICP2 " + (bICP2 ? "ON" : "OFF"));
    }
}
