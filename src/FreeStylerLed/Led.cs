/*
 * Exposes the LED control as a creatable COM class; the Led interface joins the control and event
 * interfaces, and its CoClass attribute lets `new Led()` create a LedClass.
 */
namespace FreeStylerLed
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("95D2DCB3-8F93-410D-ADD6-5A90C931DCE2"), CoClass(typeof(LedClass))]
    public interface Led : ILedControl, __Led_Event
    {
    }

    /// <summary>
    /// No class interface is generated; ComSourceInterfaces names ILedEvents as the outgoing event
    /// interface.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("19C33CB5-4C9D-4ADE-835C-157ADBADA41F"), ComSourceInterfaces("FreeStylerLed.ILedEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LedClass : ILedControl, Led, __Led_Event
    {
        [DispId(0x68030000)]
        public virtual extern bool Value { [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x68030000), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0x60090001), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetImage([In, Out] ref bool blnValue);
    }
}
