/*
 * Declares the dual COM interface of an LED control, so managed code can read or set its boolean
 * state and call its image update.
 */
namespace FreeStylerLed
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("95D2DCB3-8F93-410D-ADD6-5A90C931DCE2"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ILedControl
    {
        [DispId(0x68030000)]
        bool Value { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x68030000)] set; }

        /// <summary>
        /// The argument is marshalled in both directions, so the COM side may overwrite the
        /// caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60090001)]
        void SetImage([In, Out] ref bool blnValue);
    }
}
