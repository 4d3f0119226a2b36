/*
 * Each test resolves one calculation process by its interface and checks the dictionary or single
 * value it returns for given lengths.
 */
using LogicLayer.Processes;
using Microsoft.Extensions.DependencyInjection;

namespace UserInterfaceLayer.Tests
{
    /// <summary>
    /// The logic layer's lists, as DetectionZoneSetup gets them from the program's container.
    /// </summary>
    public class LogicLayerTests
    {
        private readonly IServiceProvider services;

        /// <summary>
        /// xUnit builds a new instance for each test, so the container is rebuilt before every one.
        /// </summary>
        public LogicLayerTests()
        {
            Program.BuildServiceProvider();
            services = Program.ServiceProvider;
        }

        [Fact]
        public void TheWidthListRunsFromTheMinimumForTheTotalTo16InHalfMetres()
        {
            // For a total of 10 the list runs 4.0, 4.5 … 16.0 in half metres, which gives (16 − 4)
            // / 0.5 + 1 = 25 entries, each keyed by its value as text with one decimal.
            Dictionary<string, float> widths = services.GetRequiredService<ICalculateDetectionZoneWidthProcess>().CalculateDetectionZoneWidth(10);

            Assert.Equal(25, widths.Count);
            Assert.Equal(new KeyValuePair<string, float>("4.0", 4f), widths.First());
            Assert.Equal(new KeyValuePair<string, float>("16.0", 16f), widths.Last());
        }

        /// <summary>
        /// 12.5 gives 4.0 while 12.6 gives 4.5, which shows that a band's upper edge belongs to the
        /// lower band.
        /// </summary>
        [Theory]
        [InlineData(3f, 2.0f)]
        // A band's upper edge as a float, a length between two bands and one below the first.
        [InlineData(4.9f, 2.0f)]
        [InlineData(4.95f, 2.0f)]
        [InlineData(2.5f, 2.0f)]
        [InlineData(12.5f, 4.0f)]
        [InlineData(12.6f, 4.5f)]
        [InlineData(60f, 7.0f)]
        public void TheMinimumWidthFollowsTheTotalLengthBands(float totalDetectionLength, float minimumWidth)
        {
            float width = services.GetRequiredService<ICalculateMiniumZoneWidthFromTotalDetectionLengthProcess>().CalculateMiniumZoneWidthFromTotalDetectionLength(totalDetectionLength);

            Assert.Equal(minimumWidth, width);
        }

        [Fact]
        public void TheLengthListHasTheSmallValuesOnlyWhenAskedAndWholeMetresAbove26()
        {
            ICalculateComboBoxLengthsProcess lengths = services.GetRequiredService<ICalculateComboBoxLengthsProcess>();

            Assert.Equal(new[] { "0.6", "0.8", "1.0", "1.5", "2.0" }, lengths.CalculateComboBoxLengths(2).Keys);
            Assert.Equal(new[] { "1.0", "1.5", "2.0" }, lengths.CalculateComboBoxLengths(2, false).Keys);
            // Without the small values the list starts at 1.0 in half metres, so 1.0 to 25.5 fill
            // indexes 0 to 49. Skip(49) therefore leaves 25.5 and 26.0, then the whole metres 27.0
            // and 28.0.
            Assert.Equal(new[] { "25.5", "26.0", "27.0", "28.0" }, lengths.CalculateComboBoxLengths(28, false).Keys.Skip(49));
        }
    }
}
