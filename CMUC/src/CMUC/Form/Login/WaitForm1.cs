using System;
using System.Drawing;
using CMUC.Form.Common;

namespace CMUC.Form.Login
{
    /// <summary>
    /// 로그인 창과 개인정보 동의 창의 대기 화면. 로그인 창이 움직이면 WaitFormCommand.Move 로 같이 옮긴다.
    /// </summary>
    public class WaitForm1 : WaitForm2
    {
        public enum WaitFormCommand
        {
            Move,
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
            if (WaitFormCommand.Move.Equals(cmd))
            {
                this.Location = (Point)arg;
            }
        }
    }
}
