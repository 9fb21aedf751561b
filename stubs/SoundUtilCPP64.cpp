// Stand-in for SoundUtilCPP64.dll, the DLL that drives the sound hardware: it only keeps the two switches.
static int icp1, icp2;

extern "C" int SetRogaICP(int bICP1, int bICP2)
{
    icp1 = bICP1;
    icp2 = bICP2;
    return 1;
}

extern "C" int GetRogaICP(int *bICP1, int *bICP2)
{
    *bICP1 = icp1;
    *bICP2 = icp2;
    return 1;
}
