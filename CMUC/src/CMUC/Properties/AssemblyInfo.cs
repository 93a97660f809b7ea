using System.Resources;

// The neutral resources (MultiLanguage.resx, the designers' texts) are the Korean ones, the UI language the program
// starts in; the options' language list (FrmOption.SelectLanguage) lists a culture by the resources it finds for it.
[assembly: NeutralResourcesLanguage("ko-KR")]
