/*
 * Chart kinds with implicit values: XrPie is 0 and XrBubble is 1.
 */
namespace XrMapLib
{
    public enum XrChartTypeEnum
    {
        XrPie,
        XrBubble
    }
}
