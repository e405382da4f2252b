namespace SimpleMeasure.Excel
{
    /// <summary>
    /// Excelのウィンドウ配置定数（Excelと同じ値）
    /// </summary>
    public enum XlArrangeStyle
    {
        xlArrangeStyleTiled = 1
    }

    /// <summary>
    /// Excelの方向定数（Excelと同じ値）
    /// </summary>
    public enum XlDirection
    {
        xlDown = -4121
    }
}
