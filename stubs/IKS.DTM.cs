// Stand-in for the IKS DTM library, which no registry serves: only what this DTM and its example call.
using System;
using System.Collections.Generic;

namespace IKS.DTM.FDT.Runtime
{
    public class CRTContext { }

    public static class CRTRegisterServices
    {
        public enum RTCommProtocolId { RTCpHart }

        // Stands for the registry entries that a frame scans for installed DTMs.
        public static readonly Dictionary<Type, RTCommProtocolId> Catalogue = new Dictionary<Type, RTCommProtocolId>();

        public static void Register(Type t, RTCommProtocolId aProtocol) { Catalogue[t] = aProtocol; }

        public static void Unregister(Type t) { Catalogue.Remove(t); }
    }
}

namespace IKS.DTM.DeviceDTM.Business
{
    using IKS.DTM.FDT.Runtime;

    public class CDtmContext { }

    public class CDtmDataModel { }

    public class CHartDtmDataModel : CDtmDataModel
    {
        public CHartDtmDataModel(CRTContext aRtContext) { }
    }

    public abstract class CDeviceDtm
    {
        protected CDeviceDtm(CDtmContext aContext, string aInstallationPath)
        {
            InstallationPath = aInstallationPath;
        }

        public string InstallationPath { get; private set; }
        public CDtmDataModel DataModel { get; private set; }

        protected void Create() { DataModel = CreateDataModel(new CRTContext()); }

        protected abstract CDtmDataModel CreateDataModel(CRTContext aRtContext);
    }
}

namespace IKS.DTM.DeviceDTM.Presentation
{
    public class CDtmActiveXInterface { }
}
