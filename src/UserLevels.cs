/*
 * Bit-flag user roles. Each value is a distinct power of two, so a user's roles combine with | and
 * are tested with &. EnumMember lets data-contract serializers write the names, and Description
 * supplies display text.
 */
using System;
using SelvaRa.Localize;

namespace SelvaRa
{
    [Flags]
    public enum UserLevels
    {
        /// <summary>
        /// The values 1 to 64 occupy the low bits, and 128 and 256 are unused.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Admin BELVIVEL")]
        BELVIVEL = 1,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("BELVIVEL Tester")]
        AQTESTER = 2,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("BELVIVEL Suppoter")]
        AQSUPPOTER = 4,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("BELVIVEL Saler")]
        AQSALER = 8,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("BELVIVEL DB Designer")]
        AQDBDEGIGNER = 16,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("BELVIVEL View Designer")]
        AQVIEWDESIGNER = 32,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("BELVIVEL Report Designer")]
        AQREPORTDESIGNER = 64,

        /// <summary>
        /// Admin starts the second group at bit 9, value 512.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Admin")]
        Admin = 512,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Admin đơn vị phân cấp")]
        ADMINDVPHANCAP = 1024,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Admin phân hệ")]
        ADMINPHANHE = 2048,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Cán bộ")]
        GIANGVIEN = 4096,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Sinh viên")]
        SINHVIEN = 8192,
        /// <summary>
        /// PHUHUYNH has no Description attribute, so code that reads descriptions gets none for it.
        /// </summary>
        [System.Runtime.Serialization.EnumMember()]
        PHUHUYNH = 16384,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Web")]
        Web = 32768,
        [System.Runtime.Serialization.EnumMember()]
        [System.ComponentModel.Description("Local Offline User")]
        User = 65536
    }
}
