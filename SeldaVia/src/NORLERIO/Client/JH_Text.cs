/*
 * Names eight text items with fixed values 1 to 8, so the zero default matches none of them.
 */
using SeldaVia;
using System.Collections.Concurrent;

namespace NORLERIO.Client
{
    enum JH_Text
    {
        TEXT_RMP1_ACTIVE = 1,
        TEXT_RMP1_STBY = 2,
        TEXT_RMP2_ACTIVE = 3,
        TEXT_RMP2_STBY = 4,
        TEXT_RMP3_ACTIVE = 5,
        TEXT_RMP3_STBY = 6,
        TEXT_ADIRS = 7,
        TEXT_RUDTRIM = 8
    }
}
