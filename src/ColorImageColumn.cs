/*
 * A DataGridView image column whose cell template must be a ColorImageCell; reading or changing
 * the tint goes through that template, and a change is also pushed into each row's cell and the
 * column is repainted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public sealed class ColorImageColumn : DataGridViewImageColumn
{
	public static Color DefaultTint;

	public ColorImageColumn()
	{
		CellTemplate = new ColorImageCell();
	}

	public override DataGridViewCell CellTemplate
	{
		get
		{
			return base.CellTemplate;
		}
		set
		{
			// A null template is accepted; any template that is not a ColorImageCell or a subclass
			// of it throws.
			if (value != null && !typeof(ColorImageCell).IsAssignableFrom(value.GetType()))
			{
				throw new InvalidCastException(ResourceStrings.ado(-824179773));
			}
			base.CellTemplate = value;
		}
	}

	public Color Tint()
	{
		if (ColorCellTemplate() == null)
		{
			throw new InvalidOperationException(ResourceStrings.ado(-824179718));
		}
		return ColorCellTemplate().Tint();
	}

	public void Tint(Color tint)
	{
		if (ColorCellTemplate() == null)
		{
			throw new InvalidOperationException(ResourceStrings.ado(-824179718));
		}
		ColorCellTemplate().Tint(tint);
		if (DataGridView != null)
		{
			DataGridViewRowCollection rows = DataGridView.Rows;
			int count = rows.Count;
			for (int rowIndex = 0; rowIndex < count; rowIndex++)
			{
				// SharedRow reads rows without unsharing them, and a shared row's own index is -1,
				// so the real rowIndex is passed to the cell.
				DataGridViewRow row = rows.SharedRow(rowIndex);
				ColorImageCell cell = row.Cells[Index] as ColorImageCell;
				if (cell != null)
				{
					cell.Tint(rowIndex, tint);
				}
			}
			// Repaint so the new tint shows in all rows.
			DataGridView.InvalidateColumn(Index);
		}
	}

	private ColorImageCell ColorCellTemplate()
	{
		return (ColorImageCell)CellTemplate;
	}
}
