/*
 * Wraps a DevExpress ChartControl so callers can build data-bound series from field names and
 * apply one axis layout. The public fields are settings that are read only while a chart is being
 * built, so they must be set before AddSeries, InitChart, InitChartBar or InitPie3D is called.
 * Every series takes its argument from AxisXField and its value from exactly one field, so each
 * field becomes one series. InitChart(type, fields) rebuilds the series and then calls the
 * parameterless InitChart to style a 2D XY diagram. SetSecondaryAxisY later moves series, chosen
 * by position, onto a new secondary Y axis.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraCharts;
using System.Drawing;

namespace MIVETRO.PublicModule
{
    public class DevChartMgr
    {
        public ChartControl chart = null;
        public DevChartMgr(ChartControl control)
        {
            chart = control;
        }

        /// <summary>
        /// Rotation in degrees for the X-axis labels, used by both InitChart and InitChartBar.
        /// </summary>
        public int m_nXAngle = 30;
        /// <summary>
        /// Only the 2D setup in InitChart reads this; InitChartBar ignores it.
        /// </summary>
        public bool m_bAllowScroll = false;
        public String AxisXText = "";
        public String AxisYText = "";

        /// <summary>
        /// Data member used as the argument of every series created here; it is read when each
        /// series is built, so changing it later does not rebind existing series.
        /// </summary>
        public String AxisXField = "";
        /// <summary>
        /// Upper end of the X range in internal units. InitChart raises it to at least 2, and
        /// InitChartBar uses it unchanged.
        /// </summary>
        public int AxisXRangeMaxValue = 5;

        /// <summary>
        /// Read only by InitChart(type, fields); AddSeries and InitChartBar do not use it.
        /// </summary>
        public bool PointLabelVisible = true;
        public bool LineSeriesViewLineMarkerOptionsVisible = true;
        public bool AxisXLabelVisible = true;


        /// <summary>
        /// Replaces any secondary Y axes with a single axis that has the given title and format. It
        /// then binds the series at positions 0 to strFieldNames.Length-1 to that axis; the names
        /// are not matched, so passing two names moves the first two series in chart.Series. It
        /// returns without change when the diagram is not an XYDiagram.
        /// </summary>
        public void SetSecondaryAxisY(string name, NumericFormat format, string[] strFieldNames)
        {
            XYDiagram diagram = chart.Diagram as XYDiagram;
            if (diagram == null) return;
            // Add a secondary Y-axis.
            diagram.SecondaryAxesY.Clear();
            SecondaryAxisY secondaryAxisY1 = new SecondaryAxisY(name);
            secondaryAxisY1.Title.Text = name;
            secondaryAxisY1.Title.Visible = true;
            secondaryAxisY1.NumericOptions.Format = format;
            diagram.SecondaryAxesY.Add(secondaryAxisY1);


            int i = 0;
            for (; i < strFieldNames.Length; i++)
            {
                ((XYDiagramSeriesViewBase)chart.Series[i].View).AxisY = secondaryAxisY1;
            }
        }


        // 显示 折柱线
        public void AddSeries(bool bClear, ViewType type, params string[] strFieldNames)
        {
            // Unlike InitChart, this leaves labels, markers and axes untouched. With bClear false
            // the new series are appended after existing ones, which matters for SetSecondaryAxisY
            // because it picks series by position.
            if (bClear) chart.Series.Clear();
            // 当DataSource 为表时 ，设置 ValueDataMembers 和 ValueDataMembers.AddRange , ArgumentDataMember 设置 列名
            // 当DataSource 为 List<实例>时，设置 ValueScaleType = ScaleType.Numerical 和 ValueDataMember = "Value.成员名" 和 ArgumentDataMember = "Argument.成员名"
            foreach (string s in strFieldNames)
            {
                Series series = new Series(s, type);
                series.ArgumentDataMember = AxisXField;
                series.ValueDataMembers.AddRange(new string[] { s });
                chart.Series.Add(series);
            }
        }
        // 显示 折柱线
        public void InitChart(ViewType type, params string[] strFieldNames)
        {
            chart.Series.Clear();
            // 当DataSource 为表时 ，设置 ValueDataMembers 和 ValueDataMembers.AddRange , ArgumentDataMember 设置 列名
            // 当DataSource 为 List<实例>时，设置 ValueScaleType = ScaleType.Numerical 和 ValueDataMember = "Value.成员名" 和 ArgumentDataMember = "Argument.成员名"
            foreach (string s in strFieldNames)
            {
                Series series = new Series(s, type);
                series.ArgumentDataMember = AxisXField;
                series.ValueDataMembers.AddRange(new string[] { s });//s只能为一个无法显示多条线
                series.Label.Visible = PointLabelVisible;

                // Only a Line series has a LineSeriesView, so the marker setting is applied there
                // and skipped for every other view type.
                if (type == ViewType.Line)
                {
                    LineSeriesView view = series.View as LineSeriesView;
                    view.LineMarkerOptions.Visible = LineSeriesViewLineMarkerOptionsVisible;
                }
               
                chart.Series.Add(series);
            }
            // Axis styling runs after the series are added because it reads chart.Diagram, whose
            // kind follows the series views; if the diagram is not an XYDiagram, nothing is
            // styled.
            InitChart();
        }

        /// <summary>
        /// Applies the axis fields to a 2D XYDiagram and does nothing for any other diagram kind.
        /// It can be called on its own to restyle after changing the fields.
        /// </summary>
        public void InitChart()
        {
            //坐标轴配置
            XYDiagram view = chart.Diagram as XYDiagram;
            if (view != null)
            {
                view.EnableScrolling = m_bAllowScroll;  //支持滚动
                view.EnableZooming = true;    //支持缩放
                view.AxisX.Label.Angle = m_nXAngle;//坐标轴标头显示倾斜角度
                view.AxisX.Label.Font = new Font("宋体", 10);//显示字体

                //设置X轴
                AxisX v1 = view.AxisX;
                if (v1 != null)
                {
                    v1.Title.Visible = false;
                    // Math.Max keeps at least three category slots in view: with
                    // AxisXRangeMaxValue 0 the range runs from -0.5 to 2.
                    v1.Range.MaxValueInternal = Math.Max(AxisXRangeMaxValue, 2);
                    // The minimum of -0.5 leaves half a step before the first point, which sits at
                    // internal value 0.
                    v1.Range.MinValueInternal = -0.5;
                    v1.Title.Text = AxisXText;
                    v1.Label.Visible = AxisXLabelVisible;
                }
                //设置Y轴
                AxisY v2 = view.AxisY;
                if (v2 != null)
                {
                    v2.Title.Visible = true;
                    v2.Title.Text = AxisYText;
                    // Y labels are shown as whole numbers, so 1234.6 appears as 1,235.
                    v2.NumericOptions.Precision = 0;
                    v2.NumericOptions.Format = NumericFormat.Number;
                }
            }
        }
        // 显示柱体 3D
        public void InitChartBar(ViewType type, params string[] strFieldNames)
        {
            // Builds series like InitChart but always shows point labels and styles an XYDiagram3D
            // instead. PointLabelVisible, AxisXLabelVisible and the marker setting are not read
            // here, and the upper X bound is not raised to 2.
            chart.Series.Clear();
            // 当DataSource 为表时 ，设置 ValueDataMembers 和 ValueDataMembers.AddRange , ArgumentDataMember 设置 列名
            // 当DataSource 为 List<实例>时，设置 ValueScaleType = ScaleType.Numerical 和 ValueDataMember = "Value.成员名" 和 ArgumentDataMember = "Argument.成员名"
            foreach (string s in strFieldNames)
            {
                Series series = new Series(s, type);
                series.ArgumentDataMember = AxisXField;
                series.ValueDataMembers.AddRange(new string[] { s });//s只能为一个无法显示多条线
                chart.Series.Add(series);
                series.Label.Visible = true;
            }

            XYDiagram3D view = chart.Diagram as XYDiagram3D;
            if (view != null)
            {
                view.PerspectiveAngle = 179;// 视图平面倾斜角度
                view.RotationType = DevExpress.XtraCharts.RotationType.UseAngles;

                view.AxisX.Label.Angle = m_nXAngle;//坐标轴标头显示倾斜角度
                view.AxisX.Label.Font = new Font("宋体", 10);//显示字体

                //设置X轴
                AxisX3D v1 = view.AxisX;
                if (v1 != null)
                {
                    v1.Label.Visible = true;
                    v1.Range.MaxValueInternal = AxisXRangeMaxValue;
                    v1.Range.MinValueInternal = -0.5;
                }
                //设置Y轴
                AxisY3D v2 = view.AxisY;
                if (v2 != null)
                {
                    v2.Label.Visible = true;
                    v2.NumericOptions.Precision = 0;
                    v2.NumericOptions.Format = NumericFormat.Number;
                }
            }
        }

        // 显示饼体 3D
        public void InitPie3D(string strFieldName, PieSeriesLabelPosition pos)
        {
            // Shows exactly one Pie3D series bound to strFieldName, with its own legend entries
            // hidden.
            chart.Series.Clear();
            // 当DataSource 为表时 ，设置 ValueDataMembers 和 ValueDataMembers.AddRange , ArgumentDataMember 设置 列名
            // 当DataSource 为 List<实例>时，设置 ValueScaleType = ScaleType.Numerical 和 ValueDataMember = "Value.成员名" 和 ArgumentDataMember = "Argument.成员名"
            Series series = new Series(strFieldName, ViewType.Pie3D);
            series.ArgumentDataMember = AxisXField;
            series.ValueDataMembers.AddRange(new string[] { strFieldName });
            chart.Series.Add(series);
            series.Label.Visible = true;
            series.ShowInLegend = false;

            //弄个实例 显示个数或者百分比
            Pie3DSeriesLabel p3 = series.Label as Pie3DSeriesLabel;
            p3.Position = pos;
            PiePointOptions point3dOption1 = series.PointOptions as PiePointOptions;
            point3dOption1.PointView = PointView.ArgumentAndValues;   //显示个数或者百分比
            // With ValueAsPercent false, each label shows the stored value next to its argument
            // rather than its share of the total.
            point3dOption1.PercentOptions.ValueAsPercent = false;
        }
    }
}
