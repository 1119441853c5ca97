/*
 * Scanning modes numbered 1 to 7; no member has the value 0.
 */
using System;

namespace TorvoVel.Enums
{
    public enum WmsScanModes
    {
        Single =1,
        MAX =2,
        FMAX =3,
        FSingle =4,
        LFSingle =5,
        LFMAX =6,
        Localization=7
    }

}
