using System;
using System.IO;
using System.Runtime.InteropServices;
using IxraTra;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The device behind AlreVia is the stand-in in stubs/; it is shared, so every test boots it first.
public class DeviceTests : IDisposable
{
    readonly AlreVia adwin = new AlreVia();
    readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public DeviceTests()
    {
        Directory.CreateDirectory(dir);
        File.WriteAllText(FileIn("ADwin11.btl"), "");
        File.WriteAllText(FileIn("Demo.TB1"), "");
        adwin.Set_Language(0);
        adwin.Boot(FileIn("ADwin11.btl"));
    }

    public void Dispose() => Directory.Delete(dir, true);

    string FileIn(string name) => Path.Combine(dir, name);

    string ErrorOf(Action call)
    {
        var e = Assert.Throws<COMException>(call);
        return adwin.Get_Last_Error_Text(e.HResult & 0xFFFF);
    }

    [Fact]
    public void BootAndSystemInformation()
    {
        Assert.Equal(0, adwin.Test_Version());
        Assert.Equal(1011, adwin.Processor_Type());
        Assert.Equal(0, adwin.Workload(0));
        Assert.True(adwin.Free_Mem(0) > 0);
        Assert.True(adwin.Dll_Version() > 0);
        Assert.NotEmpty(adwin.ActiveX_Version());
        adwin.Get_Dev_ID(out int id);
        Assert.True(id > 0);
    }

    [Fact]
    public void ProcessControl()
    {
        adwin.Load_Process(FileIn("Demo.TB1"));
        adwin.Start_Process(1);
        Assert.Equal(1, adwin.Process_Status(1));
        Assert.Equal(1, adwin.Activate_PC(1));
        Assert.True(adwin.Workload(0) > 0);
        adwin.Set_Processdelay(1, 4000);
        Assert.Equal(4000, adwin.Get_Globaldelay(1));
        adwin.Set_Globaldelay(1, 2000);
        Assert.Equal(2000, adwin.Get_Processdelay(1));
        adwin.Stop_Process(1);
        Assert.Equal(0, adwin.Process_Status(1));
        Assert.Equal(0, adwin.Workload(0));
        adwin.Clear_Process(1);
        Assert.Equal("The process is not loaded", ErrorOf(() => adwin.Start_Process(1)));
    }

    [Fact]
    public void GlobalParameters()
    {
        adwin.Set_Par(1, 100);
        adwin.Set_Par(80, -7);
        adwin.Set_FPar(2, 1.5f);
        adwin[3] = 2.25f;
        Assert.Equal(100, adwin.Get_Par(1));
        Assert.Equal(2.25f, adwin.Get_FPar(3));
        Assert.Equal(1.5f, adwin[2]);

        var pars = new int[80];
        adwin.Get_Par_All(out pars[0]);
        Assert.Equal(new[] { 100, -7 }, new[] { pars[0], pars[79] });
        var block = new int[2];
        adwin.Get_Par_Block(out block[0], 79, 2);
        Assert.Equal(new[] { 0, -7 }, block);

        var fpars = new float[80];
        adwin.Get_FPar_All(out fpars[0]);
        var fblock = new float[2];
        adwin.Get_FPar_Block(out fblock[0], 2, 2);
        var dpars = new double[80];
        adwin.Get_FPar_All_Double(out dpars[0]);
        var dblock = new double[2];
        adwin.Get_FPar_Block_Double(out dblock[0], 2, 2);
        Assert.Equal(new[] { 1.5f, 2.25f }, new[] { fpars[1], fpars[2] });
        Assert.Equal(new[] { 1.5f, 2.25f }, fblock);
        Assert.Equal(new[] { 1.5, 2.25 }, new[] { dpars[1], dpars[2] });
        Assert.Equal(new[] { 1.5, 2.25 }, dblock);

        adwin.Boot(FileIn("ADwin11.btl"));
        Assert.Equal(0, adwin.Get_Par(1));
    }

    [Fact]
    public void ErrorTextsInBothLanguages()
    {
        Assert.Equal("Index outside 1-80", ErrorOf(() => adwin.Get_Par(0)));
        adwin.Set_Language(1);
        Assert.Equal("Index außerhalb von 1-80", ErrorOf(() => adwin.Get_Par(0)));
        Assert.Equal("Wert außerhalb des Bereichs", ErrorOf(() => adwin.Set_Language(2)));
    }

    [Fact]
    public void BootErrorsLeaveTheDeviceUnbooted()
    {
        Assert.Equal("File not found or cannot be opened", ErrorOf(() => adwin.Boot(FileIn("ADwin12.btl"))));
        Assert.Equal(1, adwin.Test_Version());
        Assert.Equal("The device is not booted", ErrorOf(() => adwin.Processor_Type()));
        Assert.Equal("The device is not booted", ErrorOf(() => adwin.Get_Par(1)));
        File.WriteAllText(FileIn("ADwin5.btl"), "");
        Assert.Equal("No known processor type in the boot file's name", ErrorOf(() => adwin.Boot(FileIn("ADwin5.btl"))));
        File.WriteAllText(FileIn("ADwin9.btl"), "");
        adwin.Boot(FileIn("ADwin9.btl"));
        Assert.Equal(9, adwin.Processor_Type());
    }

    [Fact]
    public void ProcessErrors()
    {
        Assert.Equal("File not found or cannot be opened", ErrorOf(() => adwin.Load_Process(FileIn("Missing.TB2"))));
        File.WriteAllText(FileIn("Demo.bin"), "");
        Assert.Equal("Not a process file: its extension must end in 1-9 or A", ErrorOf(() => adwin.Load_Process(FileIn("Demo.bin"))));
        Assert.Equal("Process number outside 1-10", ErrorOf(() => adwin.Start_Process(11)));
        File.WriteAllText(FileIn("Demo.TBA"), "");
        adwin.Load_Process(FileIn("Demo.TBA"));
        adwin.Start_Process(10);
        Assert.Equal("The process is running", ErrorOf(() => adwin.Clear_Process(10)));
        Assert.Equal("The process is running", ErrorOf(() => adwin.Load_Process(FileIn("Demo.TBA"))));
    }

    [Fact]
    public void ParameterIndexErrors()
    {
        Assert.Equal("Index outside 1-80", ErrorOf(() => adwin.Set_Par(81, 1)));
        Assert.Equal("Index outside 1-80", ErrorOf(() => adwin.Get_FPar(81)));
        Assert.Equal("Index outside 1-80", ErrorOf(() => adwin[81] = 1));
        var block = new int[2];
        Assert.Equal("Index outside 1-80", ErrorOf(() => adwin.Get_Par_Block(out block[0], 80, 2)));
    }
}
