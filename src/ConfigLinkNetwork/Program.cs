using ConfigLinkNetwork.Forms;
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ConfigLinkNetwork
{
  internal static class Program
  {
    /// <summary>
    /// Attaches Costura's loader before any type of the embedded assemblies is touched: Run, which
    /// names them, is compiled only once it is called.
    /// </summary>
    [STAThread]
    private static void Main()
    {
      Costura.AssemblyLoader.Attach();
      Run();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void Run()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      Application.Run(new MainForm());
    }
  }
}
