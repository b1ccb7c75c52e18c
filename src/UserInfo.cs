/*
 * Holds one signed-in user's session number, identity, login times, password data, language,
 * level, unit fields and token strings as plain settable members. Most members carry DataMember
 * for serialization.
 */
using System;
using System.Runtime.Serialization;


namespace SelvaRa
{
    public class UserInfo
    {
        [DataMember()]
        public long Session { get; set; }

        [DataMember()]
        public long IDUser { get; set; }

        [DataMember()]
        public string UserName { get; set; }

        [DataMember()]
        public string FullName { get; set; }

        [DataMember()]
        public DateTime LoggedTime { get; set; }

        [DataMember()]
        public DateTime LastCall { get; set; }

        /// <summary>
        /// PassType carries no DataMember attribute, unlike the members around it.
        /// </summary>
        public int PassType { get; set; }

        /// <summary>
        /// Password is a public field, not a property.
        /// </summary>
        [DataMember()]
        public string Password;

        [DataMember()]
        public bool MustChangePass { get; set; }

        [DataMember()]
        public int LanguageType_ { get; set; }

        [DataMember()]
        public long LanguageID { get; set; }

        /// <summary>
        /// A new instance starts at UserLevels.User until a level is set.
        /// </summary>
        [DataMember()]
        public UserLevels UserLevel { get; set; } = UserLevels.User;
        [DataMember]
        public string MaTruong { get; set; }
        /// <summary>
        /// These two ids are nullable, so code reading them must handle null.
        /// </summary>
        [DataMember]
        public long? IDDVPC { get; set; }
        [DataMember]
        public long? IDDVPCDefault { get; set; }
        [DataMember]
        public string MaDVPC { get; set; }
        [DataMember]
        public string TenDVPC { get; set; }
        [DataMember]
        public string TenDVPCEg { get; set; }
        [DataMember]
        public string AuthToken { get; set; }
        [DataMember]
        public string RefToken { get; set; }
        [DataMember]
        public string userPrincipalName { get; set; }
    }
}
