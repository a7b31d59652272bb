using System;
using Microsoft.Office.Interop.Excel;
using VSTOContrib.Excel;

namespace Example
{
    public static class Program
    {
        // Adds delegates to the workbook's events, then plays Excel's part: raises NewSheet once
        // for each argument, the new sheet's name, then activates and deactivates one window.
        public static void Main(string[] args)
        {
            var application = new StandInApplication();
            var workbook = new StandInWorkbook();
            var window = new StandInWindow(application);

            workbook.NewSheetFluently()
                .Add(sh => { Console.WriteLine("NewSheet, first delegate: " + sh); return true; })
                .Add(sh => { Console.WriteLine("NewSheet, second delegate: " + sh); return true; });
            workbook.WindowActivateFluently()
                .Add(wn => { Console.WriteLine("WindowActivate: window of this application: " + ReferenceEquals(wn.Application, application)); return true; });
            workbook.WindowDeactivateFluently()
                .Add(wn => { Console.WriteLine("WindowDeactivate: window of this application: " + ReferenceEquals(wn.Application, application)); return true; });

            foreach (var name in args)
            {
                workbook.RaiseNewSheet(name);
            }
            workbook.RaiseWindowActivate(window);
            workbook.RaiseWindowDeactivate(window);
        }
    }
}
