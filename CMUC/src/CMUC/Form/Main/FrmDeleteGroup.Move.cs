/*
 * Builds the dialog's controls first, then applies localized text, skin and fonts through
 * UpdateUI.
 */
using System.Windows.Forms;

namespace CMUC.Form.Main
{
    public partial class FrmDeleteGroup : DevExpress.XtraEditors.XtraForm
    {

#region 폼 생성, 초기화, 닫기 이벤트

        public FrmDeleteGroup()
        {
            InitializeComponent();

            UpdateUI();
        }



#endregion



    

    }
}
