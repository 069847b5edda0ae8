using System;
using System.Runtime.InteropServices;
using IxraTra;

// Usage: Example.exe BOOTFILE PROCESSFILE, e.g. stubs/ADwin11.btl stubs/Demo.TB1
class Program
{
    static void Main(string[] args)
    {
        AlreVia adwin = new AlreVia();
        adwin.Boot(args[0]);
        Console.WriteLine("Processor type: " + adwin.Processor_Type());

        adwin.Load_Process(args[1]);
        adwin.Start_Process(1);
        Console.WriteLine("Process 1 running: " + adwin.Process_Status(1));

        adwin.Set_Par(1, 100);
        adwin[2] = 1.5f;
        Console.WriteLine("Par_1 = " + adwin.Get_Par(1) + ", FPar_2 = " + adwin.Get_FPar(2));

        try
        {
            adwin.Get_Par(0);
        }
        catch (COMException e)
        {
            Console.WriteLine("Get_Par(0): " + adwin.Get_Last_Error_Text(e.HResult & 0xFFFF));
        }

        adwin.Stop_Process(1);
        Console.WriteLine("Process 1 running: " + adwin.Process_Status(1));
    }
}
