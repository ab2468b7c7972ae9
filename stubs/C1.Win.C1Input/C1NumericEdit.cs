// Stand-in for ComponentOne's C1NumericEdit (C1.Win.C1Input, commercial, not on NuGet): a TextBox whose
// Value is its text parsed to DataType (decimal unless set), DBNull when the text is empty. The other
// members only hold what frmAddVente's designer code sets.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    public enum VisualStyle { Office2007Blue }

    public enum FormatTypeEnum { Integer, Currency }

    [Flags]
    public enum NumericInputKeyFlags { None = 0, F8 = 1 }

    [Flags]
    public enum PostValidationInheritFlags { None = 0, Format = 1 }

    [Flags]
    public enum DropDownControlButtonFlags { None = 0 }

    public class Calculator
    {
        public Color BackColor { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }
    }

    public class PostValidation
    {
        public PostValidationInheritFlags Inherit { get; set; }
    }

    public class C1NumericEdit : TextBox, ISupportInitialize
    {
        public bool AutoOpen { get; set; }
        public Calculator Calculator { get; } = new Calculator();
        public Type DataType { get; set; } = typeof(decimal);
        public FormatTypeEnum FormatType { get; set; }
        public Padding ImagePadding { get; set; }
        public NumericInputKeyFlags NumericInputKeys { get; set; }
        public PostValidation PostValidation { get; } = new PostValidation();
        public DropDownControlButtonFlags VisibleButtons { get; set; }

        public object Value
        {
            get { return Text.Length == 0 ? DBNull.Value : Convert.ChangeType(Text, DataType); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
