/*
 * Holds the enums and the result struct used with the control's type library. Each type carries a
 * Guid so it can be matched to the corresponding type-library entry. Enum members take implicit
 * values starting at 0, so reordering them changes what is sent across COM.
 */
using System;
using System.Runtime.InteropServices;

namespace NorvoTec
{
    [Guid("6B7D6539-F917-4EE2-B10F-CA36D16CE02E")]
    public enum TxHelpType
    {
        htKeyword,
        htContext,
    }

    [Guid("FF9C63AC-C04B-4B1F-8398-D2D8053ED959")]
    public enum TxActiveFormBorderStyle
    {
        afbNone,
        afbSingle,
        afbSunken,
        afbRaised,
    }

    [Guid("BE9BE904-748F-419C-9CE0-F759AB0BC2FD")]
    public enum TxMouseButton
    {
        mbLeft,
        mbRight,
        mbMiddle,
    }

    [Guid("936B6AA3-1E85-4DF5-9D81-502DD411F711")]
    public enum TxPrintScale
    {
        poNone,
        poProportional,
        poPrintToFit,
    }

    [Guid("A991E9F5-36EE-4484-822C-AE38C242FAB8")]
    public enum TxTextFinderFieldType
    {
        fftTraditional,
        fftPdf,
    }

    /// <summary>
    /// Pack = 4 puts the doubles on 4-byte boundaries: the two ints and the enum fill offsets 0, 4
    /// and 8, then the doubles sit at 12, 20, 28 and 36, giving 44 bytes instead of 48 at natural
    /// alignment.
    /// </summary>
    [Guid("4CD5B0E2-5817-4E06-81C9-A20C7FA034BA")]
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct TxTextFinderResult
    {
        public int XmlFieldIndex;
        /// <summary>
        /// Stored as the enum's int value: 0 for fftTraditional, 1 for fftPdf.
        /// </summary>
        public TxTextFinderFieldType FieldType;
        public int PageNum;
        public double Left;
        public double Top;
        public double Right;
        public double Bottom;
    }

    [Guid("83BD514E-C9D0-490C-9DAA-AAB23B7D6710")]
    public enum TxTextFinderResultInfo
    {
        /// <summary>
        /// 7 equals the number of fields in TxTextFinderResult.
        /// </summary>
        friItemCount = 7,
    }
}
