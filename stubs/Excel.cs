// Stand-in for Excel's interop assembly and for Excel itself, neither of which can be had here:
// the called members of Workbook and Application, and small classes that play Excel's part by
// raising the workbook's events.
namespace Microsoft.Office.Interop.Excel
{
    public delegate void WorkbookEvents_NewSheetEventHandler(object Sh);

    public interface Application
    {
    }

    public interface Workbook
    {
        event WorkbookEvents_NewSheetEventHandler NewSheet;
        event WorkbookEvents_WindowActivateEventHandler WindowActivate;
        event WorkbookEvents_WindowDeactivateEventHandler WindowDeactivate;
    }

    public class StandInApplication : Application
    {
    }

    public class StandInWindow : Window
    {
        public StandInWindow(Application application)
        {
            Application = application;
        }

        public Application Application { get; }
    }

    public class StandInWorkbook : Workbook
    {
        public event WorkbookEvents_NewSheetEventHandler NewSheet;
        public event WorkbookEvents_WindowActivateEventHandler WindowActivate;
        public event WorkbookEvents_WindowDeactivateEventHandler WindowDeactivate;

        public void RaiseNewSheet(object sheet)
        {
            NewSheet?.Invoke(sheet);
        }

        // Takes the stand-in window, not Window: another assembly can't call a member whose
        // signature names the local type-equivalent Window.
        public void RaiseWindowActivate(StandInWindow window)
        {
            WindowActivate?.Invoke(window);
        }

        public void RaiseWindowDeactivate(StandInWindow window)
        {
            WindowDeactivate?.Invoke(window);
        }
    }
}
