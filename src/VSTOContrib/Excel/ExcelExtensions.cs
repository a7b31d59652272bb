using Microsoft.Office.Interop.Excel;

namespace VSTOContrib.Excel
{
    /// <summary>
    /// Extensions to Excel
    /// </summary>
    public static class ExcelExtensions
    {
        /// <summary>
        /// Connect an event handler to the Excel.Workbook::NewSheet event
        /// </summary>
        /// <param name="workbook">The workbook</param>
        /// <returns>A FluentEvent to which add some delegates</returns>
        public static FluentEvent<dynamic, bool> NewSheetFluently(this Workbook workbook)
        {
            // The wrapper takes an argument count of 1 and a subscribe callback; the handler is
            // attached to the workbook only when that callback runs, not when this method returns.
            return new FluentEvent<dynamic, bool>(
              new EventWrapper(1, delegate(DynamicDelegate d)
              {
                  // Each run of the callback adds another handler, and none is ever removed, so
                  // the workbook keeps every forwarding delegate alive for its own lifetime.
                  workbook.NewSheet += delegate(dynamic sh)
                  {
                      d(sh);
                  };
              }));
        }

        /// <summary>
        /// Connect an event handler to the Excel.Workbook::WindowActivate event
        /// </summary>
        /// <param name="workbook">The workbook</param>
        /// <returns>A FluentEvent to which add some delegates</returns>
        public static FluentEvent<dynamic, bool> WindowActivateFluently(this Workbook workbook)
        {
            return new FluentEvent<dynamic, bool>(
              new EventWrapper(1, delegate(DynamicDelegate d)
              {
                  // The parameter is typed as the local Window interface, which must match the
                  // interop event delegate for this lambda to convert.
                  workbook.WindowActivate += delegate(Window wn)
                  {
                      d(wn);
                  };
              }));
        }

        /// <summary>
        /// Connect an event handler to the Excel.Workbook::WindowDeactivate event
        /// </summary>
        /// <param name="workbook">The workbook</param>
        /// <returns>A FluentEvent to which add some delegates</returns>
        public static FluentEvent<dynamic, bool> WindowDeactivateFluently(this Workbook workbook)
        {
            return new FluentEvent<dynamic, bool>(
              new EventWrapper(1, delegate(DynamicDelegate d)
              {
                  workbook.WindowDeactivate += delegate(Window wn)
                  {
                      d(wn);
                  };
              }));
        }
    }
}
