/*
 * Declares eight consecutive identifiers, numbered 1 through 8.
 */
using System.Windows.Forms;

namespace NORLERIO.Client
{
    enum JH_Text
    {
        /// <summary>
        /// Numbering starts at 1, so zero matches no member.
        /// </summary>
        TEXT_RMP1_ACTIVE = 1, TEXT_RMP1_STBY,
        TEXT_RMP2_ACTIVE, TEXT_RMP2_STBY,
        TEXT_RMP3_ACTIVE, TEXT_RMP3_STBY,
        TEXT_ADIRS, TEXT_RUDTRIM
    }

}
