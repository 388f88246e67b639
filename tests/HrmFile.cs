/*
 * Loads HRM rides for the tests through the app's own parsing. Sections splits a file into headed
 * sections via Form1, and Section builds one by hand. Load then maps the Params section before
 * parsing HRData with the settings it produced.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using CycleComputer;
using CycleComputer.Controller;
using CycleComputer.Mapper;
using CycleComputer.Model;

namespace CycleComputer.Tests
{
    /// <summary>
    /// Joins the file's sections as Form1.ReadInFile does; Form1's constructor opens the file dialog.
    /// </summary>
    internal static class HrmFile
    {
        public static string SamplePath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ride.hrm");

        public static List<DataModel> Sections(string path)
        {
            // No constructor runs, so finalization is suppressed to keep the form's finalizer off
            // this half-built object.
            var form = (Form1)FormatterServices.GetUninitializedObject(typeof(Form1));
            GC.SuppressFinalize(form);
            return form.FileLinesToDataModelList(path);
        }

        public static DataModel Section(string header, params string[] lines)
        {
            return new DataModel { HeaderName = header, Data = lines.ToList() };
        }

        public static List<HRDataModel> Load(List<DataModel> sections, ParamsModel paramsModel)
        {
            // This must come first, because GetHRData reads the Version, SMode, Mode and Interval
            // it sets. First throws if either section is missing.
            ParamsMapper.MapParams(paramsModel, sections.First(fd => fd.HeaderName == "[Params]"));
            var hrData = sections.First(fd => fd.HeaderName == "[HRData]");
            return new CycleController().GetHRData(hrData, paramsModel.Version, paramsModel.SMode, paramsModel.Mode, paramsModel.Interval);
        }
    }
}
