namespace GTimeSync.Properties {
    /// <summary>
    ///   Strongly-typed and parameterized string resources.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GTimeSync.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Confirm.
        /// </summary>
        internal static string Dialog_Confirm_Caption {
            get {
                return ResourceManager.GetString("Dialog_Confirm_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error.
        /// </summary>
        internal static string Dialog_Error_Caption {
            get {
                return ResourceManager.GetString("Dialog_Error_Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Successfully attempt from {0}.
        /// </summary>
        internal static string MainForm_AttemptSuccessFmt {
            get {
                return ResourceManager.GetString("MainForm_AttemptSuccessFmt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} seconds fast.
        /// </summary>
        internal static string MainForm_DeviationFastFmt {
            get {
                return ResourceManager.GetString("MainForm_DeviationFastFmt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} seconds slow.
        /// </summary>
        internal static string MainForm_DeviationSlowFmt {
            get {
                return ResourceManager.GetString("MainForm_DeviationSlowFmt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0 seconds.
        /// </summary>
        internal static string MainForm_DeviationZero {
            get {
                return ResourceManager.GetString("MainForm_DeviationZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get Time.
        /// </summary>
        internal static string MainForm_GetButton_GetTime {
            get {
                return ResourceManager.GetString("MainForm_GetButton_GetTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop.
        /// </summary>
        internal static string MainForm_GetButton_Stop {
            get {
                return ResourceManager.GetString("MainForm_GetButton_Stop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time servers not defined.
        /// </summary>
        internal static string MainForm_NoTimeServersDefined {
            get {
                return ResourceManager.GetString("MainForm_NoTimeServersDefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To open connect needed....please wait.
        /// </summary>
        internal static string MainForm_OpenConnection {
            get {
                return ResourceManager.GetString("MainForm_OpenConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stopped.
        /// </summary>
        internal static string MainForm_Stopped {
            get {
                return ResourceManager.GetString("MainForm_Stopped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System clock syncronized.
        /// </summary>
        internal static string MainForm_SystemClockSyncronized {
            get {
                return ResourceManager.GetString("MainForm_SystemClockSyncronized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Try connect ({0}/{1}) to: {2}.
        /// </summary>
        internal static string MainForm_TryConnectFmt {
            get {
                return ResourceManager.GetString("MainForm_TryConnectFmt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unavailable.
        /// </summary>
        internal static string MainForm_Unavailable {
            get {
                return ResourceManager.GetString("MainForm_Unavailable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable sync with any time server.
        /// </summary>
        internal static string MainForm_UnavailableTimeServers {
            get {
                return ResourceManager.GetString("MainForm_UnavailableTimeServers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parse format: {0}.
        /// </summary>
        internal static string TimeServer_Log_ParseFormatFmt {
            get {
                return ResourceManager.GetString("TimeServer_Log_ParseFormatFmt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parse value: {0}.
        /// </summary>
        internal static string TimeServer_Log_ParseValueFmt {
            get {
                return ResourceManager.GetString("TimeServer_Log_ParseValueFmt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Host name can not be empty..
        /// </summary>
        internal static string TimeServerForm_HostNameEmpty {
            get {
                return ResourceManager.GetString("TimeServerForm_HostNameEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port of value is not a valid integer value.
        /// </summary>
        internal static string TimeServerForm_InvalidIntegerValueOfPort {
            get {
                return ResourceManager.GetString("TimeServerForm_InvalidIntegerValueOfPort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parse Mask can not be empty..
        /// </summary>
        internal static string TimeServerForm_ParseMaskEmpty {
            get {
                return ResourceManager.GetString("TimeServerForm_ParseMaskEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Port can not be empty..
        /// </summary>
        internal static string TimeServerForm_PortEmpty {
            get {
                return ResourceManager.GetString("TimeServerForm_PortEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete {0}?.
        /// </summary>
        internal static string TimeServersControl_DeleteConfirm {
            get {
                return ResourceManager.GetString("TimeServersControl_DeleteConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export completed: {0}.
        /// </summary>
        internal static string TimeServersStorage_ExportCompletedFmt {
            get {
                return ResourceManager.GetString("TimeServersStorage_ExportCompletedFmt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XML files|*.xml.
        /// </summary>
        internal static string TimeServersStorage_FileDialogFilter {
            get {
                return ResourceManager.GetString("TimeServersStorage_FileDialogFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File storage is not supported on this device.  Default storage is registry..
        /// </summary>
        internal static string TimeServersStorege_UnsupportedStorageDevice {
            get {
                return ResourceManager.GetString("TimeServersStorege_UnsupportedStorageDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please check the time servers in settings. Times servers data file has unknown XML format..
        /// </summary>
        internal static string TimeServersXMLMemento_UnknownXml {
            get {
                return ResourceManager.GetString("TimeServersXMLMemento_UnknownXml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System clock syncronized with: {0}.
        /// </summary>
        internal static string Unattended_SystemClockSyncronizedFmt {
            get {
                return ResourceManager.GetString("Unattended_SystemClockSyncronizedFmt", resourceCulture);
            }
        }
    }
}
