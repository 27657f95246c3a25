namespace FreeStylerLed
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("95D2DCB3-8F93-410D-ADD6-5A90C931DCE2"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ILedControl
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60090001)]
        void SetImage([In, Out] ref bool blnValue);
    }
}
