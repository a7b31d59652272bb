using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using VSTOContrib.Excel;
using Xunit;

namespace VSTOContrib.Tests
{
    public class ExcelExtensionsTests
    {
        /// <summary>
        /// xUnit builds a fresh instance for each test, so the workbook and both lists start empty
        /// in every test.
        /// </summary>
        private readonly StandInWorkbook workbook = new StandInWorkbook();
        private readonly StandInWindow window = new StandInWindow(new StandInApplication());
        private readonly List<object> first = new List<object>();
        private readonly List<object> second = new List<object>();

        [Fact]
        public void NewSheetCallsEveryDelegateWithEachNewSheet()
        {
            workbook.NewSheetFluently()
                .Add(sh => { first.Add(sh); return true; })
                .Add(sh => { second.Add(sh); return true; });

            // Raising twice with different names shows that each delegate sees each raise in
            // order, not just the last one.
            workbook.RaiseNewSheet("Sheet2");
            workbook.RaiseNewSheet("Sheet3");

            Assert.Equal(new object[] { "Sheet2", "Sheet3" }, first);
            Assert.Equal(new object[] { "Sheet2", "Sheet3" }, second);
        }

        [Fact]
        public void WindowActivateCallsEveryDelegateWithTheWindow()
        {
            workbook.WindowActivateFluently()
                .Add(wn => { first.Add(wn); return true; })
                .Add(wn => { second.Add(wn); return true; });

            workbook.RaiseWindowActivate(window);
            // Raising twice with the same window shows that each delegate is called again on the
            // second raise.
            workbook.RaiseWindowActivate(window);

            Assert.Equal(new object[] { window, window }, first);
            Assert.Equal(new object[] { window, window }, second);
        }

        [Fact]
        public void WindowDeactivateCallsEveryDelegateWithTheWindow()
        {
            workbook.WindowDeactivateFluently()
                .Add(wn => { first.Add(wn); return true; })
                .Add(wn => { second.Add(wn); return true; });

            // Deactivate is raised twice with the same window, so both lists should hold that
            // window twice.
            workbook.RaiseWindowDeactivate(window);
            workbook.RaiseWindowDeactivate(window);

            Assert.Equal(new object[] { window, window }, first);
            Assert.Equal(new object[] { window, window }, second);
        }
    }
}
