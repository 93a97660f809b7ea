/*
 * Scales font sizes by 96 over a DPI value stored beforehand, so SetDpiX must run before
 * DpiFontSizeChange.
 */
using System.Windows.Forms;

namespace CMUC.Class.Lib
{
    class DpiFontSize
    {

        public static float dpiX = 0;

        public static void SetDpiX(float temp_dpiX) {

            dpiX = temp_dpiX;
        }
        //다른  DPI에서도 이펙트가 나지 않게 하기 위해서 

        public static float DpiFontSizeChange(float fontSize) {

            float Changefontsize = 0;

            // For example, a size of 12 at 144 DPI becomes 8.
            Changefontsize = fontSize * 96 / dpiX;

           
            return Changefontsize;
        }
    }
}
