using System;

namespace CMUC.Services
{
    /// <summary>
    /// 설정 변경 알림 Service
    /// </summary>
    public interface IOptionService
    {
        event EventHandler<OptionChangedEventArgs> OptionChanged;

        void RaiseOptionChanged(params Option[] options);
    }
}
