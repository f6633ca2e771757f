using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.IO;


namespace IXRIRIO.CDTM3730_3
{
    #region COM Object Interfaces

    [ComVisible(true)]
    public interface _CDTM3730_3 { }

    [ComVisible(true)]
    public interface _CDtmGUIControl { }

    /// <summary>
    /// The Guid and ProgId are the registry identity of this DTM; changing either breaks projects
    /// that reference it.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D087F536-D487-44dd-9860-2A82FE349326")]
    [ProgId("DTM37303.CDTM37303")]
    public class CDTM3730_3 : IKS.DTM.DeviceDTM.Business.CDeviceDtm, _CDTM3730_3
    {
        public CDTM3730_3()
            : base(new IKS.DTM.DeviceDTM.Business.CDtmContext(), getInstallationPath())
        {
            // Runs after the base constructor has received the context and installation path, so
            // Create can rely on both.
            this.Create();
        }

        /// <summary>
        /// Return the location of the DLLs of this DTM. It could be useful for loading resources
        /// </summary>
        /// <returns></returns>
        static string getInstallationPath()
        {
            Uri uri = new Uri(MethodInfo.GetCurrentMethod().DeclaringType.Assembly.CodeBase);
            return Path.GetDirectoryName(uri.LocalPath);
        }

        protected override IKS.DTM.DeviceDTM.Business.CDtmDataModel CreateDataModel(IKS.DTM.FDT.Runtime.CRTContext aRtContext)
        {
            // The HART data model matches the RTCpHart protocol this class registers with.
            return new IKS.DTM.DeviceDTM.Business.CHartDtmDataModel(aRtContext);
        }

        // Register com function, executed when the dtm is registered
        [ComRegisterFunction()]
        public static new void RegisterFunction(Type t)
        {
            // "new" hides the base registration function; COM registration invokes this one for
            // this type.
            IKS.DTM.FDT.Runtime.CRTRegisterServices.Register(t, IKS.DTM.FDT.Runtime.CRTRegisterServices.RTCommProtocolId.RTCpHart);
        }
        // Unregister com function, executed when the dtm is unregistered
        [ComUnregisterFunction()]
        public static new void UnregisterFunction(Type t)
        {
            IKS.DTM.FDT.Runtime.CRTRegisterServices.Unregister(t);
        }
    }

    /// <summary>
    /// The user-interface control registers separately, under its own Guid, also for HART.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("DTM37303.CDtmGUIControl")]
    [Guid("AAC2B35D-8C18-4f07-A55B-9582D1673597")]
    public class CDtmGUIControl : IKS.DTM.DeviceDTM.Presentation.CDtmActiveXInterface, _CDtmGUIControl
    {

        // Register com function. Called when the application registers the ActiveX component
        [ComRegisterFunction()]
        public static new void RegisterFunction(Type t)
        {
            IKS.DTM.FDT.Runtime.CRTRegisterServices.Register(t, IKS.DTM.FDT.Runtime.CRTRegisterServices.RTCommProtocolId.RTCpHart);
        }

        // Unregister com function. Called when the ActiveX component
        // it is removed from the PC
        [ComUnregisterFunction()]
        public static new void UnregisterFunction(Type t)
        {
            IKS.DTM.FDT.Runtime.CRTRegisterServices.Unregister(t);
        }
    }

    #endregion
}
