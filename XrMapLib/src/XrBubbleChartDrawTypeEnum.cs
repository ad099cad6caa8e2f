/*
 * Bubble chart drawing styles with implicit values: plain is 0, ball is 1 and gradient is 2.
 */
namespace XrMapLib
{
    public enum XrBubbleChartDrawTypeEnum
    {
        XrPlainBubbleChart,
        XrBallBubbleChart,
        XrGradientBubbleChart
    }
}
