/*
 * Checks that constructing the DTM yields a HART data model and an installation folder holding
 * DTM37303.dll, and that each type's register function files it under HART in the shared catalogue
 * while its unregister function removes it.
 */
using System.IO;
using IKS.DTM.DeviceDTM.Business;
using IKS.DTM.FDT.Runtime;
using IXRIRIO.CDTM3730_3;
using Xunit;

public class DtmTests
{
    [Fact]
    public void LoadBuildsHartDataModelAndKnowsItsFolder()
    {
        var dtm = new CDTM3730_3();
        Assert.IsType<CHartDtmDataModel>(dtm.DataModel);
        Assert.True(File.Exists(Path.Combine(dtm.InstallationPath, "DTM37303.dll")));
    }

    [Fact]
    public void InstallRegistersBothForHartAndUninstallTakesThemOut()
    {
        CDTM3730_3.RegisterFunction(typeof(CDTM3730_3));
        CDtmGUIControl.RegisterFunction(typeof(CDtmGUIControl));
        Assert.Equal(CRTRegisterServices.RTCommProtocolId.RTCpHart, CRTRegisterServices.Catalogue[typeof(CDTM3730_3)]);
        Assert.Equal(CRTRegisterServices.RTCommProtocolId.RTCpHart, CRTRegisterServices.Catalogue[typeof(CDtmGUIControl)]);

        CDTM3730_3.UnregisterFunction(typeof(CDTM3730_3));
        CDtmGUIControl.UnregisterFunction(typeof(CDtmGUIControl));
        // Catalogue is static and shared, so this passes only when no other entries remain in it.
        Assert.Empty(CRTRegisterServices.Catalogue);
    }
}
