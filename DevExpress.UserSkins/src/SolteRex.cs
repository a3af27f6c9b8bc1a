/*
 * Two read-only properties each build a new two-element string array on every read, so changing
 * one result never affects later reads.
 */
namespace DevExpress.UserSkins {
    public class SolteRex {
        public SolteRex() { }
        public string[] SkinInfo1 {
            get {
                return new string[] { @"miravelThe Asphalt World", @"ibakthe asphalt world." };
            }
        }
        public string[] SkinInfo2 {
            get {
                return new string[] { @"miravelCaramel", @"ibakcaramel." };
            }
        }
    }
}
