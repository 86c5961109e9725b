// Plain stand-in for ComponentFactory.Krypton.Toolkit (the Krypton toolkit), which no package registry serves.
// KryptonForm is a Form that holds its palette settings; KryptonPalette holds what the designer code sets on it.
// Krypton's own drawing of window chrome is not rebuilt.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// KryptonForm keeps Palette, PaletteMode and GroupBorderStyle as plain properties that nothing
    /// reads, so setting them changes nothing on screen, unlike Krypton, where a form follows its
    /// palette; the nested palette objects only hold values.
    /// </summary>
    [Flags]
    public enum PaletteDrawBorders { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8, All = Top | Bottom | Left | Right }

    public enum PaletteGraphicsHint { None, AntiAlias }

    public enum PaletteBorderStyle { FormMain, FormCustom1, ControlClient }

    public enum PaletteMode { Custom, Office2013 }

    public class KryptonForm : Form
    {
        public KryptonPalette Palette { get; set; }

        public PaletteMode PaletteMode { get; set; }

        public PaletteBorderStyle GroupBorderStyle { get; set; }
    }

    public class KryptonPalette : Component
    {
        public KryptonPalette(IContainer container)
        {
            container.Add(this);
        }

        public PaletteFormStyles FormStyles { get; } = new PaletteFormStyles();

        public PaletteHeaderStyles HeaderStyles { get; } = new PaletteHeaderStyles();
    }

    public class PaletteFormStyles
    {
        public PaletteStyle FormMain { get; } = new PaletteStyle();
    }

    public class PaletteHeaderStyles
    {
        public PaletteStyle HeaderForm { get; } = new PaletteStyle();
    }

    public class PaletteStyle
    {
        public PaletteState StateCommon { get; } = new PaletteState();
    }

    public class PaletteState
    {
        public PaletteColors Back { get; } = new PaletteColors();

        public PaletteBorder Border { get; } = new PaletteBorder();

        public PaletteContent Content { get; } = new PaletteContent();

        public int ButtonEdgeInset { get; set; }
    }

    public class PaletteColors
    {
        public Color Color1 { get; set; }

        public Color Color2 { get; set; }
    }

    public class PaletteBorder : PaletteColors
    {
        public PaletteDrawBorders DrawBorders { get; set; }

        public PaletteGraphicsHint GraphicsHint { get; set; }

        public int Width { get; set; }
    }

    public class PaletteContent
    {
        public Padding Padding { get; set; }

        public PaletteColors ShortText { get; } = new PaletteColors();
    }
}
