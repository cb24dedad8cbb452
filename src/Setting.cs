/*
 * Declares the enumerations that setting values are chosen from.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using PCEyeSupport.Setting;

namespace PCEyeSupport
{
    public enum ZoomValue
    {
        x2 = 2,
        x4 = 4,
        x6 = 6
    }
    /// <summary>
    /// The values are separate bits, so keys combine with bitwise OR: ALT | SHIFT gives 5, and None
    /// (0) means no modifier.
    /// </summary>
    [Flags]
    public enum ModKey
    {
        None = 0,
        ALT = 1,
        CONTROL = 2,
        SHIFT = 4
    }
    public enum CursorSize
    {
        Small = 50,
        Normal = 100,
        Big = 150
    }
    public enum DisplayValue
    {
        Dark = 6,
        Normal = 4,
        Thin = 2
    }
}
