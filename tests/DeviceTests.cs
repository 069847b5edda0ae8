/*
 * xUnit tests that pin down the observable behaviour of the AlreVia device object: booting,
 * processes, global parameters, data arrays, strings, FIFOs, analog channels, the remote link,
 * known-device queries and the debug log. xUnit builds a fresh class instance for every test, so
 * the constructor boots the device and switches it to English before each test body runs. Failures
 * surface as COMException, and ErrorOf turns each one into the device's error text so that tests
 * assert on messages. Several tests reboot mid-test to show that booting wipes parameters, data
 * arrays and DAC outputs.
 */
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
    /// <summary>
    /// A fresh random folder per test instance, so boot, process and output files from one test
    /// never collide with another's.
    /// </summary>
    readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public DeviceTests()
    {
        Directory.CreateDirectory(dir);
        // The boot file is empty. The tests show that Boot only needs the file to open and a known
        // processor type in its name.
        File.WriteAllText(FileIn("ADwin11.btl"), "");
        File.WriteAllText(FileIn("Demo.TB1"), "");
        // This resets to language 0 before booting, because ErrorTextsInBothLanguages switches to
        // 1, and every expected English message depends on this reset.
        adwin.Set_Language(0);
        adwin.Boot(FileIn("ADwin11.btl"));
    }

    public void Dispose() => Directory.Delete(dir, true);

    string FileIn(string name) => Path.Combine(dir, name);

    /// <summary>
    /// Asserts that the call throws a COMException and returns the matching text in the current
    /// language. Only the low 16 bits of the HRESULT are passed: for example, 0x80040005 &amp;
    /// 0xFFFF gives 5.
    /// </summary>
    string ErrorOf(Action call)
    {
        var e = Assert.Throws<COMException>(call);
        return adwin.Get_Last_Error_Text(e.HResult & 0xFFFF);
    }

    [Fact]
    public void BootAndSystemInformation()
    {
        Assert.Equal(0, adwin.Test_Version());
        // After booting ADwin11.btl the test expects 1011, unlike ADwin9.btl, which yields 9 in
        // BootErrorsLeaveTheDeviceUnbooted.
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
        // The process delay and the global delay address the same value: each is written under one
        // name and read back under the other.
        adwin.Set_Processdelay(1, 4000);
        Assert.Equal(4000, adwin.Get_Globaldelay(1));
        adwin.Set_Globaldelay(1, 2000);
        Assert.Equal(2000, adwin.Get_Processdelay(1));
        adwin.Stop_Process(1);
        Assert.Equal(0, adwin.Process_Status(1));
        Assert.Equal(0, adwin.Workload(0));
        adwin.Clear_Process(1);
        // Clear_Process unloads the slot, so starting it again must fail rather than restart the
        // old program.
        Assert.Equal("The process is not loaded", ErrorOf(() => adwin.Start_Process(1)));
    }

    [Fact]
    public void GlobalParameters()
    {
        adwin.Set_Par(1, 100);
        adwin.Set_Par(80, -7);
        adwin.Set_FPar(2, 1.5f);
        // The indexer reaches FPar, as the reads of Get_FPar(3) and adwin[2] below show.
        adwin[3] = 2.25f;
        Assert.Equal(100, adwin.Get_Par(1));
        Assert.Equal(2.25f, adwin.Get_FPar(3));
        Assert.Equal(1.5f, adwin[2]);

        var pars = new int[80];
        // Passing the first element by reference lets the call fill consecutive elements, so the
        // array is sized for all 80 parameters. pars[79] is Par 80.
        adwin.Get_Par_All(out pars[0]);
        Assert.Equal(new[] { 100, -7 }, new[] { pars[0], pars[79] });
        var block = new int[2];
        // Reads Par 79 and 80: Par 79 was never set, so it comes back 0.
        adwin.Get_Par_Block(out block[0], 79, 2);
        Assert.Equal(new[] { 0, -7 }, block);

        var fpars = new float[80];
        adwin.Get_FPar_All(out fpars[0]);
        var fblock = new float[2];
        // Start 2, count 2 gives FPar 2 and 3, which are fpars[1] and fpars[2] in the zero-based
        // array.
        adwin.Get_FPar_Block(out fblock[0], 2, 2);
        var dpars = new double[80];
        adwin.Get_FPar_All_Double(out dpars[0]);
        var dblock = new double[2];
        adwin.Get_FPar_Block_Double(out dblock[0], 2, 2);
        Assert.Equal(new[] { 1.5f, 2.25f }, new[] { fpars[1], fpars[2] });
        Assert.Equal(new[] { 1.5f, 2.25f }, fblock);
        // 1.5 and 2.25 are exact in binary, so the float-to-double readback compares equal without
        // tolerance.
        Assert.Equal(new[] { 1.5, 2.25 }, new[] { dpars[1], dpars[2] });
        Assert.Equal(new[] { 1.5, 2.25 }, dblock);

        // A reboot clears every global parameter back to 0.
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

    [Fact]
    public void DataArrays()
    {
        int free = adwin.Free_Mem(0);
        int[] longs = { 1, -2, 70000 };
        adwin.SetData_Long(1, ref longs[0], 1, 3);
        float[] floats = { 0.5f };
        // Writing at start 4 grows array 2 to length 4. Element 3, never written, reads back as 0
        // below.
        adwin.SetData_Float(2, ref floats[0], 4, 1);
        double[] doubles = { 0.1 };
        adwin.SetData_Double(3, ref doubles[0], 1, 1);
        Assert.Equal(3, adwin.Data_Length(1));
        Assert.Equal(4, adwin.Data_Length(2));
        // Stored data uses up device memory, and the reboot at the end of this test restores it.
        Assert.True(adwin.Free_Mem(0) < free);

        var l = new int[2];
        adwin.GetData_Long(1, out l[0], 2, 2);
        Assert.Equal(new[] { -2, 70000 }, l);
        var f = new float[2];
        adwin.GetData_Float(2, out f[0], 3, 2);
        Assert.Equal(new[] { 0f, 0.5f }, f);
        var d = new double[1];
        adwin.GetData_Double(3, out d[0], 1, 1);
        Assert.Equal(0.1, d[0]);

        var s = new short[2];
        // The values 1 and -2 fit in a short, so the packed reads return them unchanged.
        // UPacked_Long at start 2 yields -2 and 70000.
        adwin.GetData_Packed_Short(1, out s[0], 1, 2);
        adwin.GetData_Packed_Long(1, out l[0], 1, 2);
        Assert.Equal(new short[] { 1, -2 }, s);
        Assert.Equal(new[] { 1, -2 }, l);
        adwin.GetData_UPacked_Long(1, out l[0], 2, 2);
        Assert.Equal(new[] { -2, 70000 }, l);
        adwin.GetData_Packed_Float(2, out f[0], 4, 1);
        adwin.GetData_Packed_Double(3, out d[0], 1, 1);
        Assert.Equal(0.5f, f[0]);
        Assert.Equal(0.1, d[0]);

        object value = 7;
        adwin.SetData_Variant(4, ref value, 2, 1);
        object read = null;
        adwin.GetData_Variant(4, ref read, 2, 1);
        // The boxed int 7 comes back as the double 7.0.
        Assert.Equal(7.0, read);

        string file = FileIn("data.txt");
        adwin.Data2File(file, 1, 1, 2, 0);
        // A last argument of 1 appends to the file, while 0 replaces it, as the single "70000"
        // line after the next call shows.
        adwin.Data2File(file, 3, 1, 1, 1);
        Assert.Equal(new[] { "1", "-2", "0.1" }, File.ReadAllLines(file));
        adwin.Data2File(file, 1, 3, 1, 0);
        Assert.Equal(new[] { "70000" }, File.ReadAllLines(file));

        adwin.Boot(FileIn("ADwin11.btl"));
        Assert.Equal(0, adwin.Data_Length(1));
        Assert.Equal(free, adwin.Free_Mem(0));
    }

    [Fact]
    public void Strings()
    {
        adwin.SetData_String(5, "Hällo");
        // "Hällo" has length 5, so ä counts as one character.
        Assert.Equal(5, adwin.String_Length(5));
        // The third argument caps the read: 3 returns "Häl", and 100 returns the whole string with
        // its true length of 5.
        Assert.Equal(3, adwin.GetData_String(5, out string part, 3));
        Assert.Equal("Häl", part);
        Assert.Equal(5, adwin.GetData_String(5, out string whole, 100));
        Assert.Equal("Hällo", whole);
        // A shorter string replaces the whole entry instead of overwriting the front of "Hällo".
        adwin.SetData_String(5, "Hi");
        Assert.Equal(2, adwin.String_Length(5));
    }

    [Fact]
    public void Fifos()
    {
        int[] longs = { 1, 2, 3 };
        adwin.SetFifo_Long(1, ref longs[0], 3);
        Assert.Equal(3, adwin.Fifo_Full(1));
        int room = adwin.Fifo_Empty(1);
        var l = new int[2];
        adwin.GetFifo_Long(1, out l[0], 2);
        Assert.Equal(new[] { 1, 2 }, l);
        // Reading two values frees exactly two slots. Values leave in first-in order, 1 then 2.
        Assert.Equal(room + 2, adwin.Fifo_Empty(1));
        // Clearing discards the value 3 that is still queued.
        adwin.Fifo_Clear(1);
        Assert.Equal(0, adwin.Fifo_Full(1));

        // FIFO 2 receives five mixed-type values, and the five reads below take them in write
        // order whatever their types.
        float[] floats = { 1.5f, -40000f, 7f };
        adwin.SetFifo_Float(2, ref floats[0], 3);
        double[] doubles = { 0.25 };
        adwin.SetFifo_Double(2, ref doubles[0], 1);
        object value = 9;
        adwin.SetFifo_Variant(2, ref value, 1);
        var f = new float[1];
        adwin.GetFifo_Float(2, out f[0], 1);
        var s = new short[1];
        adwin.GetFifo_Packed_Short(2, out s[0], 1);
        adwin.GetFifo_Packed_Long(2, out l[0], 1);
        var d = new double[1];
        adwin.GetFifo_Double(2, out d[0], 1);
        object read = null;
        adwin.GetFifo_Variant(2, ref read, 1);
        Assert.Equal(1.5f, f[0]);
        // -40000 does not fit a short. The expected value is the unchecked cast, -40000 + 65536 =
        // 25536.
        Assert.Equal(unchecked((short)-40000), s[0]);
        Assert.Equal(7, l[0]);
        Assert.Equal(0.25, d[0]);
        Assert.Equal(9.0, read);
        Assert.Equal(0, adwin.Fifo_Full(2));
    }

    [Fact]
    public void DataArrayErrors()
    {
        int[] values = { 1, 2 };
        adwin.SetData_Long(1, ref values[0], 1, 2);
        var l = new int[3];
        Assert.Equal("Data array number outside 1-200", ErrorOf(() => adwin.SetData_Long(0, ref values[0], 1, 1)));
        Assert.Equal("Data array number outside 1-200", ErrorOf(() => adwin.Data_Length(201)));
        Assert.Equal("Read past the end of the data array", ErrorOf(() => adwin.GetData_Long(1, out l[0], 1, 3)));
        // Array 2 is empty after the constructor's boot, so any read from it runs past the end.
        Assert.Equal("Read past the end of the data array", ErrorOf(() => adwin.GetData_Long(2, out l[0], 1, 1)));
        Assert.Equal("Start index below 1", ErrorOf(() => adwin.GetData_Long(1, out l[0], 0, 1)));
        Assert.Equal("Start index below 1", ErrorOf(() => adwin.SetData_Long(1, ref values[0], 0, 1)));
        Assert.Equal("Value out of range", ErrorOf(() => adwin.Data2File(FileIn("d.txt"), 1, 1, 1, 2)));
        // The folder "no" does not exist under dir, so the file cannot be created.
        Assert.Equal("File not found or cannot be opened", ErrorOf(() => adwin.Data2File(FileIn("no/d.txt"), 1, 1, 1, 0)));
        // Starting at int.MaxValue would grow the array beyond the memory the device has.
        Assert.Equal("Not enough memory on the device", ErrorOf(() => adwin.SetData_Long(1, ref values[0], int.MaxValue, 1)));
        object value = 1;
        Assert.Equal("Count must be 1 for a Variant", ErrorOf(() => adwin.SetData_Variant(1, ref value, 1, 2)));
        Assert.Equal("Count must be 1 for a Variant", ErrorOf(() => adwin.GetData_Variant(1, ref value, 1, 2)));
        object text = "1";
        // A string Variant is rejected, while a number such as 7 is accepted.
        Assert.Equal("Value out of range", ErrorOf(() => adwin.SetData_Variant(1, ref text, 1, 1)));
    }

    [Fact]
    public void FifoErrors()
    {
        // The buffer must hold at least Fifo_Empty(1) + 1 elements for the oversized write at 284.
        var values = new int[1001];
        Assert.Equal("FIFO number outside 1-200", ErrorOf(() => adwin.SetFifo_Long(201, ref values[0], 1)));
        Assert.Equal("FIFO number outside 1-200", ErrorOf(() => adwin.Fifo_Full(0)));
        adwin.SetFifo_Long(1, ref values[0], 2);
        Assert.Equal("The FIFO holds fewer values than asked for", ErrorOf(() => adwin.GetFifo_Long(1, out values[0], 3)));
        // The failed read consumed nothing, and the failed write at 284 added nothing, so both
        // checks still find 2.
        Assert.Equal(2, adwin.Fifo_Full(1));
        Assert.Equal("The FIFO has too little room for these values", ErrorOf(() => adwin.SetFifo_Long(1, ref values[0], adwin.Fifo_Empty(1) + 1)));
        Assert.Equal(2, adwin.Fifo_Full(1));
        object value = 1;
        Assert.Equal("Count must be 1 for a Variant", ErrorOf(() => adwin.SetFifo_Variant(1, ref value, 0)));
        Assert.Equal("Count must be 1 for a Variant", ErrorOf(() => adwin.GetFifo_Variant(1, ref value, 2)));
    }

    [Fact]
    public void AnalogChannels()
    {
        // An analog input that no DAC has written reads 32768.
        Assert.Equal(32768, adwin.ADC(1));
        adwin.DAC(1, 40000);
        adwin.DAC(8, 0);
        // A DAC write shows up on the ADC of the same channel, while untouched channel 2 keeps
        // 32768 and a reboot restores it.
        Assert.Equal(40000, adwin.ADC(1));
        Assert.Equal(0, adwin.ADC(8));
        Assert.Equal(32768, adwin.ADC(2));
        adwin.Boot(FileIn("ADwin11.btl"));
        Assert.Equal(32768, adwin.ADC(1));
    }

    [Fact]
    public void RemoteConnection()
    {
        adwin.Net_Connect("ncacn_ip_tcp", "localhost", "", "");
        adwin.Net_Disconnect();
        // The first disconnect ends the link, so a second one has nothing to close.
        Assert.Equal("Not connected", ErrorOf(() => adwin.Net_Disconnect()));
    }

    [Fact]
    public void KnownDevices()
    {
        var devices = new short[4];
        int room = devices.Length;
        // room goes in as the array's capacity and comes back as the count written. The return
        // value counts known devices.
        Assert.Equal(1, adwin.Get_Known_DeviceNo(ref devices[0], ref room));
        Assert.Equal(1, room);
        adwin.Get_Dev_ID(out int id);
        Assert.Equal(id, devices[0]);
        var serials = new int[1];
        Assert.Equal(1, adwin.Get_Known_USB_SerialNo(ref serials[0]));
        Assert.True(serials[0] > 0);
        room = 0;
        // With room 0, the return value is still 1, but nothing is written and room stays 0.
        Assert.Equal(1, adwin.Get_Known_DeviceNo(ref devices[0], ref room));
        Assert.Equal(0, room);
    }

    [Fact]
    public void DebugLog()
    {
        string log = FileIn("debug.log");
        // Each call made while logging is on is written as one line with its arguments. The
        // Set_Par after Mode_Off is not logged.
        adwin.AlreVia_Debug_Mode_On(log, 1000);
        adwin.Set_Par(1, 5);
        adwin.Get_Par(1);
        adwin.Boot(FileIn("ADwin11.btl"));
        adwin.AlreVia_Debug_Mode_Off();
        adwin.Set_Par(2, 1);
        Assert.Equal(new[] { "Set_Par(1, 5)", "Get_Par(1)", "Boot(" + FileIn("ADwin11.btl") + ")" }, File.ReadAllLines(log));

        // Turning logging on again starts the file afresh, so the three earlier lines are gone.
        // With 20 instead of 1000 as the second argument, the test expects the log to stop before
        // the Get_Par line.
        adwin.AlreVia_Debug_Mode_On(log, 20);
        adwin.Set_Par(1, 5);
        adwin.Get_Par(1);
        adwin.AlreVia_Debug_Mode_Off();
        Assert.Equal(new[] { "Set_Par(1, 5)" }, File.ReadAllLines(log));
    }

    [Fact]
    public void AnalogConnectionAndDebugLogErrors()
    {
        Assert.Equal("Channel outside 1-8", ErrorOf(() => adwin.ADC(0)));
        Assert.Equal("Channel outside 1-8", ErrorOf(() => adwin.DAC(9, 0)));
        Assert.Equal("Value out of range", ErrorOf(() => adwin.DAC(1, -1)));
        Assert.Equal("Value out of range", ErrorOf(() => adwin.DAC(1, 65536)));
        // The rejected DAC writes left channel 1 at its untouched reading.
        Assert.Equal(32768, adwin.ADC(1));
        Assert.Equal("No address to connect to", ErrorOf(() => adwin.Net_Connect("ncacn_ip_tcp", "", "", "")));
        // The folder "no" does not exist, so the log file cannot be opened.
        Assert.Equal("File not found or cannot be opened", ErrorOf(() => adwin.AlreVia_Debug_Mode_On(FileIn("no/debug.log"), 1000)));
    }
}
