// Stands in for the FDT frame and for COM registration, neither of which can be had here.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using IKS.DTM.FDT.Runtime;
using IXRIRIO.CDTM3730_3;

static class Program
{
    static void Main()
    {
        CallMarked(typeof(ComRegisterFunctionAttribute));
        PrintCatalogue("Installed");

        var dtm = new CDTM3730_3();
        Console.WriteLine("Loaded: " + dtm.DataModel + " in " + dtm.InstallationPath);
        Console.WriteLine("User interface: " + new CDtmGUIControl());

        CallMarked(typeof(ComUnregisterFunctionAttribute));
        PrintCatalogue("After uninstall");
    }

    // As COM registration does: each static method marked with the attribute, on each public type, gets that type.
    static void CallMarked(Type attribute)
    {
        foreach (Type type in typeof(CDTM3730_3).Assembly.GetExportedTypes())
            foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
                if (method.IsDefined(attribute, false))
                    method.Invoke(null, new object[] { type });
    }

    static void PrintCatalogue(string title)
    {
        Console.WriteLine(title + ": " + CRTRegisterServices.Catalogue.Count + " registered");
        foreach (var entry in CRTRegisterServices.Catalogue)
            Console.WriteLine("  " + entry.Key + " for " + entry.Value);
    }
}
