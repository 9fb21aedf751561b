/*
 * Sets ICP1 on and ICP2 off, verifies the read-back, and returns 1 if any check failed.
 */
using System;
using SoundUtil;

class Tests
{
    static int passed, failed;

    static void Check(string name, bool ok)
    {
        if (ok) passed++; else { failed++; Console.WriteLine("FAIL: " + name); }
    }

    static int Main()
    {
        Check("SetRogaICP(true, false)", SoundUtilWrapper.SetRogaICP(true, false));
        // The starting values are the opposite of the expected ones, so passing shows the read
        // really wrote them.
        bool bICP1 = false, bICP2 = true;
        Check("GetRogaICP gives ICP1 on, ICP2 off", SoundUtilWrapper.GetRogaICP(ref bICP1, ref bICP2) && bICP1 && !bICP2);
        Console.WriteLine(passed + " passed, " + failed + " failed");
        return failed == 0 ? 0 : 1;
    }
}
