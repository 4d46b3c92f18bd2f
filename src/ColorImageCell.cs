using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

/// <summary>
/// An image cell whose image is painted tinted: each colour channel is scaled by the tint's.
/// Color.Empty leaves the image unchanged.
/// </summary>
public class ColorImageCell : DataGridViewImageCell
{
    private Color tint = ColorImageColumn.DefaultTint;

    public Color Tint()
    {
        return tint;
    }

    public void Tint(Color value)
    {
        tint = value;
        if (DataGridView != null && RowIndex >= 0)
        {
            DataGridView.InvalidateCell(this);
        }
    }

    /// <summary>Sets the tint of row rowIndex's cell, which may be shared, without redrawing it.</summary>
    public void Tint(int rowIndex, Color value)
    {
        tint = value;
    }

    public override object Clone()
    {
        ColorImageCell clone = (ColorImageCell)base.Clone();
        clone.tint = tint;
        return clone;
    }

    /// <summary>The image that is painted: the cell's image, tinted.</summary>
    protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
    {
        object formatted = base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context);
        Image image = formatted as Image;
        if (image == null || tint.IsEmpty)
        {
            return formatted;
        }
        Bitmap tinted = new Bitmap(image.Width, image.Height);
        ColorMatrix matrix = new ColorMatrix();
        matrix.Matrix00 = tint.R / 255f;
        matrix.Matrix11 = tint.G / 255f;
        matrix.Matrix22 = tint.B / 255f;
        matrix.Matrix33 = tint.A / 255f;
        using (ImageAttributes attributes = new ImageAttributes())
        using (Graphics graphics = Graphics.FromImage(tinted))
        {
            attributes.SetColorMatrix(matrix);
            graphics.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
        }
        return tinted;
    }
}
