/*
 * Broadcasts option changes. RaiseOptionChanged wraps the changed options in one event argument
 * and invokes every subscriber on the caller's thread. With no subscribers, nothing happens.
 */
using System;

namespace CMUC.Services.Impl
{
    /// <summary>
    /// 설정 변경을 등록된 화면들에 알리는 Service
    /// </summary>
    public class CMUCOptionService : IOptionService
    {
        public event EventHandler<OptionChangedEventArgs> OptionChanged;

        public void RaiseOptionChanged(params Option[] options)
        {
            // The local copy keeps the null check and the call on the same delegate, even if the
            // last subscriber leaves in between.
            EventHandler<OptionChangedEventArgs> optionChanged = OptionChanged;
            if (optionChanged != null)
            {
                optionChanged(this, new OptionChangedEventArgs(options));
            }
        }
    }
}
