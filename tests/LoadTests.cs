/*
 * Checks HRM parsing end to end: the sample ride's settings and channel values, its lap blocks,
 * and the Euro-to-US conversion and back. It also checks how versions 105 and 107 and the
 * beat-time interval change what each HRData column means. Hand-made files go through
 * HrmFile.Section, so each of those tests sets only the Params lines it needs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CycleComputer.Controller;
using CycleComputer.Enum;
using CycleComputer.Helper;
using CycleComputer.Model;
using Xunit;

namespace CycleComputer.Tests
{
    public class LoadTests
    {
        [Fact]
        public void SampleRideLoadsEveryEnabledChannel()
        {
            var paramsModel = new ParamsModel();
            var samples = HrmFile.Load(HrmFile.Sections(HrmFile.SamplePath), paramsModel);

            Assert.Equal(106, paramsModel.Version);
            Assert.Equal(5, paramsModel.Interval);
            // Twelve samples at a 5-second interval make the one-minute length.
            Assert.Equal(TimeSpan.FromMinutes(1), paramsModel.Length);
            Assert.True(paramsModel.SMode.Speed && paramsModel.SMode.Cadence && paramsModel.SMode.Altitude && paramsModel.SMode.Power);
            Assert.Equal(USEuroEnum.Euro, paramsModel.SMode.US_EuroUnit);
            Assert.Equal(12, samples.Count);
            // Index 7 is the sample that the table, summary and unit-switch tests also check.
            var peak = samples[7];
            Assert.Equal(151, peak.HeartRate);
            Assert.Equal(30.5, peak.Speed);
            Assert.Equal(95, peak.Cadence);
            Assert.Equal(112, peak.Altitude);
            Assert.Equal(275, peak.Power);
        }

        [Fact]
        public void LapTimesTakeFiveLinesALap()
        {
            var intTimes = HrmFile.Sections(HrmFile.SamplePath).First(fd => fd.HeaderName == "[IntTimes]");

            // The sample's lap section yields two laps, one per block of five lines, with the
            // lines read as Row1, Row2 and so on.
            var laps = new CycleController().GetLapTimes(intTimes);

            Assert.Equal(2, laps.Count);
            Assert.Equal(TimeSpan.FromSeconds(30), laps[0].Row1.Time);
            Assert.Equal(280, laps[0].Row2.MomentarySpeed);
            Assert.Equal(TimeSpan.FromMinutes(1), laps[1].Row1.Time);
            Assert.Equal(151, laps[1].Row1.MaximumHeartRate);
            Assert.Equal(2080, laps[1].Row3.Distance);
            Assert.Equal(1013, laps[1].Row4.AirPressure);
        }

        [Fact]
        public void UnitSwitchConvertsSpeedAndAltitudeThereAndBack()
        {
            var paramsModel = new ParamsModel();
            var samples = HrmFile.Load(HrmFile.Sections(HrmFile.SamplePath), paramsModel);

            // Converts the samples in place; only speed and altitude change, so cadence stays 95.
            ConverterHelper.EuroToUSDataConvert(samples, paramsModel.SMode);
            Assert.Equal(19.0, samples[7].Speed);
            Assert.Equal(367.4, samples[7].Altitude);
            Assert.Equal(95, samples[7].Cadence);

            ConverterHelper.USToEuroDataConvert(samples, paramsModel.SMode);
            // Rounding to one decimal each way drifts 30.5 km/h by 0.1.
            Assert.Equal(30.6, samples[7].Speed);
            Assert.Equal(112, samples[7].Altitude);
        }

        [Fact]
        public void Version105TakesItsChannelsFromTheModeLine()
        {
            var paramsModel = new ParamsModel();
            var samples = HrmFile.Load(new List<DataModel>
            {
                HrmFile.Section("[Params]", "Version=105", "Mode=010", "Interval=15"),
                HrmFile.Section("[HRData]", "120\t253\t85", "125\t260\t88")
            }, paramsModel);

            // The Mode line alone sets the channels here. The test expects speed kept as read
            // (260), whereas the version 107 test expects 250 to be read as 25.
            Assert.True(paramsModel.SMode.Speed && paramsModel.SMode.Cadence);
            Assert.False(paramsModel.SMode.Altitude || paramsModel.SMode.Power);
            Assert.True(paramsModel.SMode.HeartRate_CC_Data);
            Assert.Equal(USEuroEnum.Euro, paramsModel.SMode.US_EuroUnit);
            Assert.Equal(125, samples[1].HeartRate);
            Assert.Equal(260, samples[1].Speed);
            Assert.Equal(88, samples[1].Cadence);
        }

        [Fact]
        public void Version107ReadsThePedallingIndexOnce()
        {
            var paramsModel = new ParamsModel();
            var samples = HrmFile.Load(new List<DataModel>
            {
                HrmFile.Section("[Params]", "Version=107", "SMode=111111100", "Interval=1"),
                HrmFile.Section("[HRData]", "130\t250\t90\t120\t200\t12850")
            }, paramsModel);

            // The test expects the second column as speed in tenths (250 gives 25), the fifth as
            // power and the sixth stored whole as the pedalling index.
            Assert.Equal(25, samples[0].Speed);
            Assert.Equal(200, samples[0].Power);
            Assert.Equal(12850, samples[0].PowerBalanceAndPedallingIndex);
        }

        [Fact]
        public void Interval238TurnsBeatTimesIntoBeatsPerMinute()
        {
            var paramsModel = new ParamsModel();
            var samples = HrmFile.Load(new List<DataModel>
            {
                HrmFile.Section("[Params]", "Version=106", "SMode=000000000", "Interval=238"),
                HrmFile.Section("[HRData]", "800")
            }, paramsModel);

            // With interval 238 each HRData value is a beat time in milliseconds, and 60000 / 800
            // = 75 beats per minute.
            Assert.Equal(75, samples[0].HeartRate);
        }
    }
}
