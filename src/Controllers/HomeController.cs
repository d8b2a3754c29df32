/*
 * Builds three chart series of random sample points and hands them to the client, either through
 * ViewBag for the Index view or as JSON from a POST action. GetData1 makes one list of six dataVal
 * points on fixed x values from 1900 to 2000 in steps of 20, with each y drawn from the
 * controller's shared Random. Both actions wrap three such lists in seriesWithDataPoints objects,
 * each carrying a name, a border color, an opacity and a fill color.
 */
using System;
using System.Web;
using System.Web.Mvc;
using WebApplication1.Models;

namespace WebApplication1.Controllers
{
    public class HomeController : Controller
    {
        /// <summary>
        /// One Random per controller instance, so the three GetData1 calls in an action draw
        /// successive values from the same sequence.
        /// </summary>
        Random r = new Random();
        /// <summary>
        /// Answers only POST requests. Json serializes each series by its public properties, so the
        /// client gets SeriesName, DataPoints, bColor, opacity and fill, and each point as xname
        /// and yname.
        /// </summary>
        [HttpPost]
        public ActionResult Getjsondata()
        {
            System.Collections.ArrayList data11 = GetData1();
            System.Collections.ArrayList data21 = GetData1();
            System.Collections.ArrayList data31 = GetData1();
            System.Collections.ArrayList s = new System.Collections.ArrayList();
            s.Add(new seriesWithDataPoints("Product P", data11, "transparent", 0.5, "#69D2E7"));
            s.Add(new seriesWithDataPoints("Product Q", data21, "transparent", 0.5, "#C4C24A"));
            s.Add(new seriesWithDataPoints("Product R", data31, "transparent", 0.5, "#6A4B82"));
            ViewBag.dataSource = s;
            //returning the dataset as JSOn object to view.
            return Json(ViewBag.dataSource);
        }
        public ActionResult Index()
        {
            System.Collections.ArrayList data1 = GetData1();
            System.Collections.ArrayList data2 = GetData1();
            System.Collections.ArrayList data3 = GetData1();
            System.Collections.ArrayList s = new System.Collections.ArrayList();
            s.Add(new seriesWithDataPoints("Product X", data1, "transparent", 0.5, "#69D2E7"));
            s.Add(new seriesWithDataPoints("Product Y", data2, "transparent", 0.5, "#C4C24A"));
            s.Add(new seriesWithDataPoints("Product Z", data3, "transparent", 0.5, "#6A4B82"));
            // The Index view reads the series list from ViewBag.dataSource. The series here are
            // named Product X, Y and Z, while the POST action uses P, Q and R.
            ViewBag.dataSource = s;
            return View();
        }

        /// <summary>
        /// r.Next(0, 6) excludes its upper bound, so each y is a whole number from 0 to 5, stored
        /// as a double. A new list is built on every call, so series never share points.
        /// </summary>
        public System.Collections.ArrayList GetData1()
        {
            return new System.Collections.ArrayList {
                new dataVal(1900, r.Next(0, 6)),
                new dataVal(1920, r.Next(0, 6)),
                new dataVal(1940, r.Next(0, 6)),
                new dataVal(1960, r.Next(0, 6)),
                new dataVal(1980, r.Next(0, 6)),
                new dataVal(2000, r.Next(0, 6)),
            };
        }
    }
    /// <summary>
    /// One chart point. Only xname and yname are public, so those names become the JSON keys.
    /// </summary>
    public class dataVal
    {
        private double xName;
        private double yName;

        public double xname
        {
            get { return xName; }
            set { xName = value; }
        }
        public double yname
        {
            get { return yName; }
            set { yName = value; }
        }
        public dataVal(double xValue, double yValue)
        {
            xname = xValue;
            yName = yValue;
        }
    }

    /// <summary>
    /// The point list is kept by reference, so later changes to the passed ArrayList show up in the
    /// series.
    /// </summary>
    public class seriesWithDataPoints
    {
        private string seriesName;
        private System.Collections.ArrayList dataPoints;
        private string BColor;
        private double Opacity; private string Fill;

        public string SeriesName
        {
            get { return seriesName; }
            set { seriesName = value; }
        }
        public System.Collections.ArrayList DataPoints
        {
            get { return dataPoints; }
            set { dataPoints = value; }
        }

        public string bColor
        {
            get { return BColor; }
            set { BColor = value; }
        }
        public double opacity
        {
            get { return Opacity; }
            set { Opacity = value; }
        }
        public string fill
        {
            get { return Fill; }
            set { Fill = value; }
        }
        public seriesWithDataPoints(string sName, System.Collections.ArrayList list, string bcolor, double opacit, string fil)
        {
            SeriesName = sName;
            DataPoints = list;
            bColor = bcolor;
            opacity = opacit;
            fill = fil;
        }
    }
}
