/*
 * Exposes four read-only properties, each building a new two-element string array on every read: a
 * name at index 0 and, at index 1, that name in lowercase followed by a trailing dot.
 */
namespace DevExpress.UserSkins
{
    public class IPECSUCEskin1
    {
        public IPECSUCEskin1()
        {
        }

        public string[] SkinInfo1
        {
            get
            {
                // A fresh array per read means a caller that edits the returned elements cannot
                // change what later reads return.
                string[] array = new string[2];
                array[0] = "BRAVOLIA_UCE_skin1";
                array[1] = "bravolia_uce_skin1.";
                return array;
            }
        }

        public string[] SkinInfo2
        {
            get
            {
                string[] array = new string[2];
                array[0] = "bravolia_tab";
                array[1] = "bravolia_tab.";
                return array;
            }
        }

        public string[] SkinInfo3
        {
            get
            {
                string[] array = new string[2];
                // Already lowercase, so index 1 only adds the dot.
                array[0] = "bravolia_tab_2";
                array[1] = "bravolia_tab_2.";
                return array;
            }
        }

        public string[] SkinInfo4
        {
            get
            {
                string[] array = new string[2];
                // Lowercasing this mixed-case name gives the index 1 value, e.g. NavGroupBar
                // becomes navgroupbar.
                array[0] = "BRAVOLIA_UCE_NavGroupBar_Skin";
                array[1] = "bravolia_uce_navgroupbar_skin.";
                return array;
            }
        }
    }
}
