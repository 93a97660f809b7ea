using DevExpress.XtraEditors;

namespace LibNCB_Skin
{
    /// <summary>
    /// The skinned flat button of the forms; the forms set its appearance and look and feel.
    /// </summary>
    public class MySimpleButton : SimpleButton
    {
    }
}
