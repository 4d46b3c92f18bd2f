/*
 * Checks that ColorImageColumn recolours the image in every row when it is given a tint and
 * returns that tint afterwards. It also checks that its cell template accepts a ColorImageCell and
 * rejects a plain image cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

public class ColorImageColumnTests
{
    [Fact]
    public void TintsTheImageOfEveryRow()
    {
        // AllowUserToAddRows is off so that Rows holds only the three images added below, and the
        // assertion loop never reaches a blank new row.
        using (var form = new Form())
        using (var grid = new DataGridView { AllowUserToAddRows = false })
        {
            var column = new ColorImageColumn();
            grid.Columns.Add(column);
            form.Controls.Add(grid);
            form.Show();
            for (int row = 0; row < 3; row++)
            {
                var white = new Bitmap(4, 4);
                using (Graphics graphics = Graphics.FromImage(white))
                {
                    graphics.Clear(Color.White);
                }
                grid.Rows.Add(white);
            }

            column.Tint(Color.Red);

            Assert.Equal(Color.Red.ToArgb(), column.Tint().ToArgb());
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Pixel (1,1) of a 4x4 white bitmap must read back as exactly the tint's ARGB
                // value, so a white source comes out as the pure tint colour.
                var painted = (Bitmap)row.Cells[0].FormattedValue;
                Assert.Equal(Color.Red.ToArgb(), painted.GetPixel(1, 1).ToArgb());
            }
        }
    }

    [Fact]
    public void RefusesACellTemplateThatIsNotAColorImageCell()
    {
        var column = new ColorImageColumn();

        Assert.Throws<InvalidCastException>(() => column.CellTemplate = new DataGridViewImageCell());
        column.CellTemplate = new ColorImageCell();
        Assert.IsType<ColorImageCell>(column.CellTemplate);
    }
}
