/*
 * Two option sets: StoredModes picks one of two modes, while StoredTypes holds combinable bit
 * flags.
 */
using System;
using System.Windows.Forms;

namespace SelvaRa.Localize
{
    public enum StoredModes
    {
        Value = 0,
        Entity = 1,
    }

    [Flags]
    public enum StoredTypes
    {
        None = 0,
        File = 1,
        Clipboard = 2,
        Code = 4,
        Copy = 8,
        /// <summary>
        /// All sets every one of the four nonzero bits, value 15.
        /// </summary>
        All = StoredTypes.Code | StoredTypes.Copy | StoredTypes.Clipboard | StoredTypes.File
    }

}
