/*
 * Drives AlreVia from the command line: boot from the first argument, load the second as a
 * process, start process 1, exchange parameters, an array, a FIFO and a DAC/ADC value, then stop
 * it.
 */
using System;
using System.Runtime.InteropServices;
using IxraTra;

// Usage: Example.exe BOOTFILE PROCESSFILE, e.g. stubs/ADwin11.btl stubs/Demo.TB1
class Program
{
    static void Main(string[] args)
    {
        AlreVia adwin = new AlreVia();
        // Both arguments are required; with fewer, indexing args throws IndexOutOfRangeException
        // before any call.
        adwin.Boot(args[0]);
        Console.WriteLine("Processor type: " + adwin.Processor_Type());

        adwin.Load_Process(args[1]);
        adwin.Start_Process(1);
        Console.WriteLine("Process 1 running: " + adwin.Process_Status(1));

        adwin.Set_Par(1, 100);
        adwin[2] = 1.5f;
        Console.WriteLine("Par_1 = " + adwin.Get_Par(1) + ", FPar_2 = " + adwin.Get_FPar(2));

        int[] data = { 10, 20, 30, 40 };
        // Passing the first element by reference hands over the array's start, so the count 4 must
        // fit data.
        adwin.SetData_Long(1, ref data[0], 1, 4);
        int[] part = new int[2];
        adwin.GetData_Long(1, out part[0], 2, 2);
        Console.WriteLine("DATA_1[2..3] = " + string.Join(", ", part));

        float[] samples = { 0.5f, 1.5f, 2.5f };
        adwin.SetFifo_Float(1, ref samples[0], 3);
        float[] taken = new float[3];
        adwin.GetFifo_Float(1, out taken[0], 3);
        Console.WriteLine("FIFO 1: " + string.Join(", ", taken));

        adwin.DAC(1, 49152);
        Console.WriteLine("ADC(1) after DAC(1, 49152): " + adwin.ADC(1));

        try
        {
            adwin.Get_Par(0);
        }
        catch (COMException e)
        {
            // Masking with 0xFFFF keeps the low 16 bits, e.g. an HResult of 0x80040005 gives code
            // 5.
            Console.WriteLine("Get_Par(0): " + adwin.Get_Last_Error_Text(e.HResult & 0xFFFF));
        }

        adwin.Stop_Process(1);
        Console.WriteLine("Process 1 running: " + adwin.Process_Status(1));
    }
}
