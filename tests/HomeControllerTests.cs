/*
 * Checks both chart-data actions of HomeController: Index hands three series to the view through
 * ViewData, and Getjsondata returns three other series whose JSON shape is checked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using WebApplication1.Controllers;
using Xunit;

namespace WebApplication1.Tests
{
    public class HomeControllerTests
    {
        [Fact]
        public void IndexShowsThreeSeries()
        {
            var result = Assert.IsType<ViewResult>(new HomeController().Index());
            // The ArrayList holds untyped elements, so each one is cast back to
            // seriesWithDataPoints before its members are read.
            var series = ((ArrayList)result.ViewData["dataSource"]).Cast<seriesWithDataPoints>().ToList();
            Assert.Equal(new[] { "Product X", "Product Y", "Product Z" }, series.Select(s => s.SeriesName));
            Assert.Equal(new[] { "#69D2E7", "#C4C24A", "#6A4B82" }, series.Select(s => s.fill));
            Assert.All(series, s => Assert.Equal(6, s.DataPoints.Count));
        }

        [Fact]
        public void GetjsondataAnswersThreeSeriesAsJson()
        {
            var serializer = new JavaScriptSerializer();
            var result = Assert.IsType<JsonResult>(new HomeController().Getjsondata());
            // Serializing and parsing back turns the data into object arrays and string-keyed
            // dictionaries, which is exactly what a client sees.
            var series = ((object[])serializer.DeserializeObject(serializer.Serialize(result.Data)))
                .Cast<Dictionary<string, object>>().ToList();
            Assert.Equal(new[] { "Product P", "Product Q", "Product R" }, series.Select(s => s["SeriesName"]));
            Assert.Equal(new[] { "#69D2E7", "#C4C24A", "#6A4B82" }, series.Select(s => s["fill"]));
            foreach (var s in series)
            {
                // Sorting the keys ordinally ignores member order but fails on any extra or
                // missing member.
                Assert.Equal(new[] { "DataPoints", "SeriesName", "bColor", "fill", "opacity" }, s.Keys.OrderBy(k => k, StringComparer.Ordinal));
                var points = ((object[])s["DataPoints"]).Cast<Dictionary<string, object>>().ToList();
                Assert.Equal(new object[] { 1900, 1920, 1940, 1960, 1980, 2000 }, points.Select(p => p["xname"]));
                // Y values are only checked to lie between 0 and 5, so the test does not depend on
                // their exact values.
                Assert.All(points, p => Assert.Contains(p["yname"], new object[] { 0, 1, 2, 3, 4, 5 }));
            }
        }
    }
}
