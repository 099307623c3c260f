// Stand-in for SemiNet.UI: a table of text cells, and the tool that holds and binds the I/O points.
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Data;
using OxyHiveCommon;

namespace SemiNet.UI
{
    public class XDataTable : Grid
    {
        private Dictionary<(int, int), TextBlock> cells = new Dictionary<(int, int), TextBlock>();

        /// <summary>
        /// The cell at column x, row y, made on first use.
        /// </summary>
        public TextBlock GetTB(int x, int y)
        {
            TextBlock tb;
            if (!cells.TryGetValue((x, y), out tb))
            {
                while (ColumnDefinitions.Count <= x)
                    ColumnDefinitions.Add(new ColumnDefinition());
                while (RowDefinitions.Count <= y)
                    RowDefinitions.Add(new RowDefinition());
                tb = new TextBlock();
                SetColumn(tb, x);
                SetRow(tb, y);
                Children.Add(tb);
                cells[(x, y)] = tb;
            }
            return tb;
        }
    }

    public static class UITool
    {
        private static Dictionary<(int, int), IoValue> points = new Dictionary<(int, int), IoValue>();

        /// <summary>
        /// The point at this unit and index, made on first use.
        /// </summary>
        public static IoValue GetIoValue(int unit, int io)
        {
            IoValue point;
            if (!points.TryGetValue((unit, io), out point))
            {
                point = new IoValue();
                points[(unit, io)] = point;
            }
            return point;
        }

        public static void BindDigtal(TextBlock tb, int unit, int io, IValueConverter vc)
        {
            Bind(tb, unit, io, vc, null);
        }

        public static void BindString(TextBlock tb, int unit, int io, IValueConverter vc)
        {
            Bind(tb, unit, io, vc, null);
        }

        public static void BindAnalog(TextBlock tb, int unit, int io, string sFmt)
        {
            Bind(tb, unit, io, null, sFmt);
        }

        private static void Bind(TextBlock tb, int unit, int io, IValueConverter vc, string sFmt)
        {
            Binding binding = new Binding("Value") { Source = GetIoValue(unit, io), Converter = vc, StringFormat = sFmt };
            tb.SetBinding(TextBlock.TextProperty, binding);
        }
    }
}
