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
			DataGridViewCell template = base.CellTemplate;
			return template;
		}
		set
		{
			// A null template passes this check.
			bool isWrongType = value != null && !typeof(ColorImageCell).IsAssignableFrom(value.GetType());
			if (isWrongType)
			{
				throw new InvalidCastException(ResourceStrings.ado(-824179773));
			}
			base.CellTemplate = value;
		}
	}

	public Color Tint()
	{
		bool noTemplate = ColorCellTemplate() == null;
		if (noTemplate)
		{
			throw new InvalidOperationException(ResourceStrings.ado(-824179718));
		}
		Color tint = ColorCellTemplate().ju();
		return tint;
	}

	public void Tint(Color tint)
	{
		bool noTemplate = ColorCellTemplate() == null;
		if (noTemplate)
		{
			throw new InvalidOperationException(ResourceStrings.ado(-824179718));
		}
		// The template changes first, so rows added later start with the new tint.
		ColorCellTemplate().ju(tint);
		bool hasGrid = DataGridView != null;
		if (hasGrid)
		{
			DataGridViewRowCollection rows = DataGridView.Rows;
			int count = rows.Count;
			for (int rowIndex = 0; rowIndex < count; rowIndex++)
			{
				// SharedRow reads rows without unsharing them, and a shared row has no index of
				// its own, so the loop index goes with each update.
				DataGridViewRow row = rows.SharedRow(rowIndex);
				ColorImageCell cell = row.Cells[Index] as ColorImageCell;
				bool isColorCell = cell != null;
				if (isColorCell)
				{
					cell.ju(rowIndex, tint);
				}
			}
			// Redraws once, after every row is updated.
			DataGridView.InvalidateColumn(Index);
		}
	}

	private ColorImageCell ColorCellTemplate()
	{
		ColorImageCell template = (ColorImageCell)CellTemplate;
		return template;
	}
}
