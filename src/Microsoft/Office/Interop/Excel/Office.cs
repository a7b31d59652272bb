/*
 * Declares local COM interop types for Excel: a dispatch-only Window interface that exposes its
 * Application, and delegate types for application-level and workbook-level events. Each type
 * carries TypeIdentifier, so the runtime treats it as equivalent to the type with the same GUID or
 * scope and name in the Excel interop assembly. Instances from Excel can then pass through these
 * declarations without that assembly being referenced directly.
 */
namespace Microsoft.Office.Interop.Excel
{ 
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// InterfaceIsIDispatch routes every member call through IDispatch, looked up by its DispId
    /// rather than by vtable slot, so only the declared members are reachable.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("00020893-0000-0000-C000-000000000046")]
    [System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface Window {
        
        Microsoft.Office.Interop.Excel.Application Application {
            // DispId 148 is the dispatch identifier used to find this getter; the result is
            // marshaled back as a COM interface pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            [System.Runtime.InteropServices.DispIdAttribute(148)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    // Exists in Excel interop assemblies - Literally just copied from those.
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.AppEvents_NewWorkbookEventHandler")]
    public delegate void AppEvents_NewWorkbookEventHandler([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb);

    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.AppEvents_WorkbookActivateEventHandler")]
    public delegate void AppEvents_WorkbookActivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb);

    /// <summary>
    /// Cancel is passed by reference with In and Out, so a value the handler writes is marshaled
    /// back to the event source.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeCloseEventHandler")]
    public delegate void AppEvents_WorkbookBeforeCloseEventHandler([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb, [In, Out] ref bool Cancel);

    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.AppEvents_WorkbookDeactivateEventHandler")]
    public delegate void AppEvents_WorkbookDeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb);

    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.AppEvents_WorkbookOpenEventHandler")]
    public delegate void AppEvents_WorkbookOpenEventHandler([In, MarshalAs(UnmanagedType.Interface)] Workbook Wb);

    /// <summary>
    /// The Window events pass the Window interface declared above.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.WorkbookEvents_WindowActivateEventHandler")]
    public delegate void WorkbookEvents_WindowActivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] Window Wn);

    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.WorkbookEvents_WindowDeactivateEventHandler")]
    public delegate void WorkbookEvents_WindowDeactivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] Window Wn);
}
