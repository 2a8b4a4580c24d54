using System;
using System.Windows.Forms;
using MVVMHelpers;

using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Controls; //ComboBox

using PCComm;
using WpfPageSettingsDevice;
using WpfPageReadDevice_ECAMDIE;

namespace PCComm.Devices 
{
    public class MetersSettingsModified : SettingsModified
    {

        public MetersSettingsModified()
        {
            PCCommVersion = CommunicationManager.PCCommVersion;
        }

        public event EventHandler Event_StartOperation_SetupProgrammingCommunicationProtocol;
    }
}
