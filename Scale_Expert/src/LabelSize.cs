using System;
using System.ComponentModel;

namespace Scale_Expert
{
    /// <summary>
    /// Размеры этикетки для PropertyGrid. В файле этикетки WIDTH/HEIGHT заданы в точках
    /// (8 точек на мм), здесь - в мм; frameLabelList.ChangeLabelSize умножает обратно на 8.
    /// </summary>
    [TypeConverter(typeof(PropertySorter))]
    public class LabelSize
    {
        public LabelSize(string width, string height)
        {
            Width = Convert.ToInt32(width) / 8;
            Height = Convert.ToInt32(height) / 8;
        }

        [DisplayName("Ширина, мм"), PropertyOrder(1)]
        public int Width { get; set; }

        [DisplayName("Высота, мм"), PropertyOrder(2)]
        public int Height { get; set; }

        public override string ToString()
        {
            return Width.ToString() + " x " + Height.ToString();
        }
    }
}
