namespace FreeStylerLed
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("19C33CB5-4C9D-4ADE-835C-157ADBADA41F"), ComSourceInterfaces("FreeStylerLed.ILedEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LedClass : ILedControl, Led, __Led_Event
    {
        [DispId(0x60090001), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetImage([In, Out] ref bool blnValue);
    }
}
