/*
 * Converts the speed and altitude of every sample in place between metric and US units. Only the
 * channels whose SMode flags are on are touched, and each result is rounded to one decimal, so a
 * round trip can drift by 0.1.
 */
using CycleComputer.Mapper;
using CycleComputer.Model;
using System;
using System.Collections.Generic;

namespace CycleComputer.Helper
{
    public static class ConverterHelper
    {
        public static void EuroToUSDataConvert(List<HRDataModel> dataModels, SModeModel sModeSettings)
        {
            if (sModeSettings.Speed)
            {
                // Divides by 1.609344, so 32.2 becomes 20.0. A sample with no speed throws on
                // .Value.
                dataModels.ForEach((fe) => { fe.Speed = Math.Round(fe.Speed.Value / 1.609344, 1); });
            }

            if (sModeSettings.Altitude)
            {
                // Multiplies by 3.2808, so 100 becomes 328.1.
                dataModels.ForEach((fe) => { fe.Altitude = Math.Round(fe.Altitude.Value * 3.2808, 1); });
            }
        }

        public static void USToEuroDataConvert(List<HRDataModel> dataModels, SModeModel sModeSettings)
        {
            if (sModeSettings.Speed)
            {
                dataModels.ForEach((fe) => { fe.Speed = Math.Round(fe.Speed.Value *  1.609344, 1); });
            }

            if (sModeSettings.Altitude)
            {
                dataModels.ForEach((fe) => { fe.Altitude = Math.Round(fe.Altitude.Value / 3.2808, 1); });
            }
        }
    }
}
