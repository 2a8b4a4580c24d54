/*
 * A SettingsModified subclass whose constructor copies CommunicationManager.PCCommVersion into
 * PCCommVersion, and which declares the event
 * Event_StartOperation_SetupProgrammingCommunicationProtocol.
 */
using System;
using System.Windows.Forms;

using System.Resources;
using System.Runtime.CompilerServices;

using PCComm;
using WpfPageSettingsDevice;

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
