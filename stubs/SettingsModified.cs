// Stand-in for SettingsModified of the WPF settings page library (WpfPageSettingsDevice), which is not
// rebuilt here: only the member that PCComm's MetersSettingsModified sets.
namespace WpfPageSettingsDevice
{
    public class SettingsModified
    {
        public string PCCommVersion;
    }
}
