/*
 * A Windows Forms window that shows a grid of chart user controls, one per channel, up to 42, and
 * streams live samples into them. Each constructor builds the list of UCGraphEx controls, adds
 * them to the form and applies axis and series defaults, then SetSizeAndLocation tiles them below
 * the toolbar; resizing tiles them again. When the form is first shown, LoadSettings restores
 * per-chart axis ranges and series visibility from a text file, and on close SaveSettings writes
 * them back. The UpdateGraph overloads append one sample per series to a chosen chart as a rolling
 * window and refresh its value labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace PelneMex.DynamicGraphEx
{
	/// <summary>
	/// Dynamic Graph Form
	/// </summary>
	public class FormGraphEx : Form
	{
		#region Define Variable, Property
		/// <summary>
		/// Upper bound applied to chartCount in every constructor; larger requests are cut down to
		/// this.
		/// </summary>
		private const int MAX_CHART_CNT = 42;  //Maximum Chart Count
		/// <summary>
		/// Sizes SeriesUsed; SaveSettings indexes SeriesUsed by series index, so this must be at
		/// least the series count of each chart.
		/// </summary>
		private const int MAX_SERIES_CNT = 7;

		/// <summary>
		/// Set by each constructor to the application startup folder plus a settings subfolder,
		/// ending in a backslash so the file name can be appended directly.
		/// </summary>
		public readonly string PATH_FOR_SETTINGS;
		/// <summary>
		/// File name inside PATH_FOR_SETTINGS read by LoadSettings and overwritten by SaveSettings.
		/// </summary>
		private readonly string SETTING_FILE_NAME;

		/// <summary>
		/// Grid dimensions derived from the chart count in the constructor; rows use Math.Round and
		/// columns use Math.Ceiling of the square root.
		/// </summary>
		private int m_rowCount;
		private int m_colCount;

		/// <summary>
		/// Cell size of one chart, recomputed from the client area on every layout pass.
		/// </summary>
		private int m_width;
		private int m_height;

		/// <summary>
		/// Set true at the end of construction and false when the form closes.
		/// </summary>
		private bool m_displayOn;
		/// <summary>
		/// Form data name
		/// </summary>
		private string m_dataName;
		/// <summary>
		/// Kept so the settings dialog can be told whether the secondary Y axis is in use.
		/// </summary>
		private bool m_useSecondaryYAxis;
		/// <summary>
		/// Loop bound for the bulk series, legend and clear methods; it matches the list count
		/// after construction.
		/// </summary>
		private int m_chartCount;
		/// <summary>
		/// Digit count n in the "Fn" format used by the percentage value labels.
		/// </summary>
		private int m_decimalPlaces;

		/// <summary>
		/// Each form holds its own charts; each constructor empties the list before adding them.
		/// </summary>
		private List<UCGraphEx> m_listUCGraph = new List<UCGraphEx>();

		public bool UseSecondaryYAxis
		{
			get
			{
				return m_useSecondaryYAxis;
			}
		}

		public bool DisplayOn
		{
			set
			{
				m_displayOn = value;
			}
			get
			{
				return m_displayOn;
			}
		}

		public ToolStrip ToolStrip1
		{
			get
			{
				return toolStrip1;
			}
		}

		public ToolStripButton TsbtnSettings
		{
			get
			{
				return tsbtnSettings;
			}
		}

		/// <summary>
		/// Saves received Form data name
		/// </summary>
		public string DataName
		{
			set
			{
				m_dataName = value;
			}
			get
			{
				return m_dataName;
			}
		}

		/// <summary>
		/// User Control for Graph
		/// </summary>
		public List<UCGraphEx> ListUCGraph
		{
			// Replacing the list neither re-runs layout nor changes m_chartCount, so loops bounded
			// by m_chartCount still use the constructed count.
			set
			{
				m_listUCGraph = value;
			}
			get
			{
				return m_listUCGraph;
			}
		}

		/// <summary>
		/// Per-series flags that SaveSettings ANDs with each series' Enabled state, so a series
		/// marked unused is saved as disabled even if it is shown.
		/// </summary>
		public bool[] SeriesUsed { get; } = new bool[MAX_SERIES_CNT];

		#endregion Define Variable, Property

		#region Constructor, Events

		/// <summary>
		/// Constructor without window title or alarm option; Series[2] must exist and
		/// _2ndYAxisSeriesIdx must be a valid series index, because both are used on every chart
		/// without a range check.
		/// </summary>
		public FormGraphEx(int chartCount, string dataName, int dmChIdx, bool use2ndYAxis, bool isChStartsFrom1, int _2ndYAxisSeriesIdx,
			string settingFileName, bool use3rdSeries, int decimalPlaces)
		{
			InitializeComponent();

			PATH_FOR_SETTINGS = Application.StartupPath + "\\settings\\";

			SETTING_FILE_NAME = settingFileName;

			// Set Chart Count
			if (chartCount > MAX_CHART_CNT)
			{
				chartCount = MAX_CHART_CNT;
			}

			m_chartCount = chartCount;
			// Example: 5 charts give sqrt 2.24, so 2 rows and 3 columns; 7 charts give sqrt 2.65,
			// so 3 rows and 3 columns. Rounding and ceiling differ by at most one, and rows times
			// columns is always at least the chart count.
			m_rowCount = (int)Math.Round(Math.Sqrt(chartCount));
			m_colCount = (int)Math.Ceiling(Math.Sqrt(chartCount));

			// Add Graph UserControl as many as chartCount
			m_listUCGraph.Clear();
			// The chart at dmChIdx is titled "CH DM"; the others are titled by position, for
			// example i = 0 becomes "CH1" when isChStartsFrom1 is true, else "CH0". A dmChIdx
			// outside 0..chartCount-1 means no chart gets the DM title.
			for (int i = 0; i < chartCount; i++)
			{
				if (i == dmChIdx)
				{
					m_listUCGraph.Add(new UCGraphEx(i, "CH DM", this));
				}
				else
				{
					if (isChStartsFrom1)
					{
						m_listUCGraph.Add(new UCGraphEx(i, "CH" + (i+1).ToString(), this));
					}
					else
					{
						m_listUCGraph.Add(new UCGraphEx(i, "CH" + (i).ToString(), this));
					}
				}

				// Adding to Controls makes the chart a child of the form so the layout pass can
				// position it.
				Controls.Add(m_listUCGraph[i]);

				//	Setting View
				m_listUCGraph[i].Chart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:#,##0}";

				m_listUCGraph[i].LblTouch.Text = "";
				m_listUCGraph[i].LblTouch.Visible = false;

				// Default X window of 200 points, overridden later by the saved value in
				// LoadSettings.
				m_listUCGraph[i].SetXCount(200);

				if (use2ndYAxis)
				{
					m_listUCGraph[i].Chart.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
				}

				// Hides the third series and its value label together when the third series is not
				// wanted.
				m_listUCGraph[i].Chart.Series[2].Enabled = use3rdSeries;
				m_listUCGraph[i].LblValue3.Visible = use3rdSeries;

				m_listUCGraph[i].Chart.Series[_2ndYAxisSeriesIdx].YAxisType = AxisType.Secondary;
			}

			// Set Size Location
			SetSizeAndLocation();

			m_displayOn = true;

			// Save Form data name
			m_dataName = dataName;

			m_useSecondaryYAxis = use2ndYAxis;

			m_decimalPlaces = decimalPlaces;
		}

		/// <summary>
		/// Variant that sets the window title, passes useAlarm to every non-DM chart and leaves the
		/// enabled state of the third series as the control created it.
		/// </summary>
		public FormGraphEx(string mdiFrmText, int chartCount, string dataName, int dmChIdx, bool use2ndYAxis, bool isChStartsFrom1, int _2ndYAxisSeriesIdx,
			string settingFileName, int decimalPlaces, bool useAlarm)
		{
			InitializeComponent();

			Text = mdiFrmText;

			PATH_FOR_SETTINGS = Application.StartupPath + "\\settings\\";

			SETTING_FILE_NAME = settingFileName;

			// Set Chart Count
			if (chartCount > MAX_CHART_CNT)
			{
				chartCount = MAX_CHART_CNT;
			}

			m_chartCount = chartCount;
			m_rowCount = (int)Math.Round(Math.Sqrt(chartCount));
			m_colCount = (int)Math.Ceiling(Math.Sqrt(chartCount));

			// Add Graph UserControl as many as chartCount
			m_listUCGraph.Clear();
			for (int i = 0; i < chartCount; i++)
			{
				if (i == dmChIdx)
				{
					m_listUCGraph.Add(new UCGraphEx(i, "CH DM", this));
					// The DM chart does not show a third value.
					m_listUCGraph[i].LblValue3.Visible = false;
				}
				else
				{
					if (isChStartsFrom1)
					{
						m_listUCGraph.Add(new UCGraphEx(i, "CH" + (i + 1).ToString(), this, useAlarm));
					}
					else
					{
						m_listUCGraph.Add(new UCGraphEx(i, "CH" + (i).ToString(), this, useAlarm));
					}
				}

				Controls.Add(m_listUCGraph[i]);

				//	Setting View
				m_listUCGraph[i].Chart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:#,##0}";

				m_listUCGraph[i].LblTouch.Text = "";
				m_listUCGraph[i].LblTouch.Visible = false;

				m_listUCGraph[i].SetXCount(200);

				if (use2ndYAxis)
				{
					m_listUCGraph[i].Chart.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
				}

				// A negative index means no series is moved to the secondary Y axis.
				if (_2ndYAxisSeriesIdx > -1)
				{
					m_listUCGraph[i].Chart.Series[_2ndYAxisSeriesIdx].YAxisType = AxisType.Secondary;
				}
			}

			// Set Size Location
			SetSizeAndLocation();

			m_displayOn = true;

			// Save Form data name
			m_dataName = dataName;

			m_useSecondaryYAxis = use2ndYAxis;

			m_decimalPlaces = decimalPlaces;
		}

		/// <summary>
		/// Variant combining the window title, alarm option and third-series switch.
		/// </summary>
		public FormGraphEx(string mdiFrmText, int chartCount, string dataName, int dmChIdx, bool use2ndYAxis, bool isChStartsFrom1, int _2ndYAxisSeriesIdx,
			string settingFileName, bool use3rdSeries, int decimalPlaces, bool useAlarm)
		{
			InitializeComponent();

			Text = mdiFrmText;

			PATH_FOR_SETTINGS = Application.StartupPath + "\\settings\\";

			SETTING_FILE_NAME = settingFileName;

			// Set Chart Count
			if (chartCount > MAX_CHART_CNT)
			{
				chartCount = MAX_CHART_CNT;
			}

			m_chartCount = chartCount;
			m_rowCount = (int)Math.Round(Math.Sqrt(chartCount));
			m_colCount = (int)Math.Ceiling(Math.Sqrt(chartCount));

			// Add Graph UserControl as many as chartCount
			m_listUCGraph.Clear();
			for (int i = 0; i < chartCount; i++)
			{
				if (i == dmChIdx)
				{
					m_listUCGraph.Add(new UCGraphEx(i, "CH DM", this));
					m_listUCGraph[i].LblValue3.Visible = false;
				}
				else
				{
					if (isChStartsFrom1)
					{
						m_listUCGraph.Add(new UCGraphEx(i, "CH" + (i + 1).ToString(), this, useAlarm));
					}
					else
					{
						m_listUCGraph.Add(new UCGraphEx(i, "CH" + (i).ToString(), this, useAlarm));
					}
				}

				Controls.Add(m_listUCGraph[i]);

				//	Setting View
				m_listUCGraph[i].Chart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:#,##0}";

				m_listUCGraph[i].LblTouch.Text = "";
				m_listUCGraph[i].LblTouch.Visible = false;

				m_listUCGraph[i].SetXCount(200);

				if (use2ndYAxis)
				{
					m_listUCGraph[i].Chart.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;
				}

				// For the DM chart this runs after its third label was hidden above, so
				// use3rdSeries decides that label's visibility as well.
				m_listUCGraph[i].Chart.Series[2].Enabled = use3rdSeries;
				m_listUCGraph[i].LblValue3.Visible = use3rdSeries;

				if (_2ndYAxisSeriesIdx > -1)
				{
					m_listUCGraph[i].Chart.Series[_2ndYAxisSeriesIdx].YAxisType = AxisType.Secondary;
				}
			}

			// Set Size Location
			SetSizeAndLocation();

			m_displayOn = true;

			// Save Form data name
			m_dataName = dataName;

			m_useSecondaryYAxis = use2ndYAxis;

			m_decimalPlaces = decimalPlaces;
		}

		private void FormGraphEx_Load(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Loading here, after construction and the first layout, lets saved values overwrite the
		/// constructor defaults.
		/// </summary>
		private void FormGraphEx_Shown(object sender, EventArgs e)
		{
			// Settings Load
			LoadSettings();
		}

		/// <summary>
		/// DisplayOn is cleared before saving, so it already reads false while the file is being
		/// written.
		/// </summary>
		private void FormGraph_FormClosed(object sender, FormClosedEventArgs e)
		{
			m_displayOn = false;

			// Settings Save
			SaveSettings();
		}
		#endregion Constructor, Events

		#region File I/O Setting Load/Save
		/// <summary>
		/// 그래프 Setting 값 Load
		/// </summary>
		private void LoadSettings()
		{
			// Any parse or index error is written to SystemLog, and charts not yet reached keep
			// their current settings.
			try
			{
				// With no folder or no file, nothing changes and the constructor defaults stay.
				if (Directory.Exists(PATH_FOR_SETTINGS) && File.Exists(PATH_FOR_SETTINGS + SETTING_FILE_NAME))
				{
					string[] streamRead = File.ReadAllLines(PATH_FOR_SETTINGS + SETTING_FILE_NAME);
					// The file must have exactly two header lines plus one line per chart; for
					// example, a file saved by a 12-chart form is ignored by a 16-chart form.
					// File.ReadAllLines yields no empty element for the final newline that
					// SaveSettings writes.
					if (streamRead.Length == (m_listUCGraph.Count + 2))
					{
						double xCount = Convert.ToDouble(streamRead[0]);
						string state = streamRead[1];

						// Unrecognised state text leaves the window state as it is.
						switch (state)
						{
							case "Normal":
								WindowState = FormWindowState.Normal;
								break;
							case "Minimized":
								WindowState = FormWindowState.Minimized;
								break;
							case "Maximized":
								WindowState = FormWindowState.Maximized;
								break;
							default:
								break;
						}
						for (int i = 0; i < m_listUCGraph.Count; i++)
						{
							// Fields are chart index, Y1 max, Y1 min, Y1 interval, Y2 max, Y2 min,
							// Y2 interval, then one True/False per series. The leading index is
							// not read; the line position picks the chart.
							string[] strValue = streamRead[i + 2].Split(':');

							m_listUCGraph[i].SetXCount(xCount);

							m_listUCGraph[i].MaximumY1 = Convert.ToDouble(strValue[1]);
							m_listUCGraph[i].MinimumY1 = Convert.ToDouble(strValue[2]);
							m_listUCGraph[i].GridIntervalY1 = Convert.ToDouble(strValue[3]);
							// Grid and label intervals share one saved value.
							m_listUCGraph[i].LabelIntervalY1 = Convert.ToDouble(strValue[3]);

							// Intervals below 2 switch to one decimal, so a step of 0.5 shows
							// labels such as 10.5 instead of being rounded to whole numbers.
							if (m_listUCGraph[i].GridIntervalY1 < 2)
							{
								m_listUCGraph[i].Chart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:F1}";
							}
							else
							{
								m_listUCGraph[i].Chart.ChartAreas[0].AxisY.LabelStyle.Format = "{0:#,##0}";
							}

							m_listUCGraph[i].MaximumY2 = Convert.ToDouble(strValue[4]);
							m_listUCGraph[i].MinimumY2 = Convert.ToDouble(strValue[5]);
							m_listUCGraph[i].GridIntervalY2 = Convert.ToDouble(strValue[6]);
							m_listUCGraph[i].LabelIntervalY2 = Convert.ToDouble(strValue[6]);

							if (m_listUCGraph[i].GridIntervalY2 < 2)
							{
								m_listUCGraph[i].Chart.ChartAreas[0].AxisY2.LabelStyle.Format = "{0:F1}";
							}
							else
							{
								m_listUCGraph[i].Chart.ChartAreas[0].AxisY2.LabelStyle.Format = "{0:#,##0}";
							}

							for (int j = 0; j < m_listUCGraph[i].Chart.Series.Count; j++)
							{
								// A series is enabled only when its field is exactly "True", which
								// is the text bool.ToString produces; too few fields throw and are
								// logged by the catch.
								m_listUCGraph[i].Chart.Series[j].Enabled = (strValue[7 + j] == "True");
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				SystemLog.ERROUT(ex.Message);
				SystemLog.ERROUT(ex.StackTrace);
			}
		}

		/// <summary>
		/// 그래프 Setting 값 Save
		/// </summary>
		private void SaveSettings()
		{
			// Failures are swallowed without logging, so the previous file may be left as it was.
			try
			{
				if (!Directory.Exists(PATH_FOR_SETTINGS))
				{
					Directory.CreateDirectory(PATH_FOR_SETTINGS);
				}

				// Needs at least one chart; with an empty list this indexer throws and nothing is
				// written.
				string streamWrite = m_listUCGraph[0].OrgXCount.ToString() + "\n";   // X axis의 최대값이 0번째 m_listUCGraph에 저장되어있음.
				// FormWindowState.ToString gives the same Normal, Minimized and Maximized texts
				// that LoadSettings matches.
				streamWrite += WindowState.ToString() + "\n";

				for (int i = 0; i < m_listUCGraph.Count; i++)
				{
					// Example line for chart 3: "3:100:0:10:50:0:5:True:False:True" before the
					// newline.
					streamWrite += string.Format("{0}:{1}:{2}:{3}:{4}:{5}:{6}", i, m_listUCGraph[i].MaximumY1, m_listUCGraph[i].MinimumY1, m_listUCGraph[i].GridIntervalY1,
						m_listUCGraph[i].MaximumY2, m_listUCGraph[i].MinimumY2, m_listUCGraph[i].GridIntervalY2);

					for (int j = 0; j < m_listUCGraph[i].Chart.Series.Count; j++)
					{
						streamWrite += string.Format(":{0}", m_listUCGraph[i].Chart.Series[j].Enabled && SeriesUsed[j]);
					}
					streamWrite += "\n";
				}

				// Rewrites the whole file on each save.
				File.WriteAllText(PATH_FOR_SETTINGS + SETTING_FILE_NAME, streamWrite);
			}
			catch (Exception)
			{
			}
		}
		#endregion File I/O Setting Load/Save

		/// <summary>
		/// 최대 갯수에 따라 User Control Graph 사이즈 변경 및 위치 지정
		/// </summary>
		private void SetSizeAndLocation()
		{
			// Integer division sizes the cells. Example: default client 1008 by 681 with a
			// 25-pixel toolbar and 5 charts gives 3 columns and 2 rows, so 336 by 328. With zero
			// charts the loop never runs, so the zero column count is never divided by.
			for (int i = 0; i < m_listUCGraph.Count; i++)
			{
				m_width = ClientSize.Width / m_colCount;
				m_height = (ClientSize.Height - toolStrip1.Height) / m_rowCount;

				m_listUCGraph[i].Size = new Size(m_width, m_height);

				int x1 = (i % m_colCount) * m_width;
				int y1 = 0;
				// When rows and columns differ, rows + 1 equals the column count, so both branches
				// compute row = i / columns. Example: chart 4 of 5 is at row 1, column 1.
				if (m_rowCount == m_colCount)
				{
					y1 = (i / m_rowCount) * m_height;
				}
				else
				{
					y1 = (i / (m_rowCount + 1)) * m_height;
				}
				// Shifts every chart below the toolbar.
				y1 = y1 + toolStrip1.Height;

				m_listUCGraph[i].Location = new Point(x1, y1);

				// Runs only after both Size and Location have been assigned for this chart.
				m_listUCGraph[i].SetOrgLocationSize();
			}
		}

		/// <summary>
		/// Re-tiles on every resize so the cells follow the client area.
		/// </summary>
		private void FormGraph_Resize(object sender, EventArgs e)
		{
			SetSizeAndLocation();
		}

		#region Public Method

		/// <summary>
		/// Chart의 특정 ch index의 series name을 설정
		/// </summary>
		public void SetSeriesNames(int index, string name1, string name2, string name3)
		{
			// Only the upper bound is checked; an index at or past the chart count is ignored.
			if (index < m_listUCGraph.Count)
			{
				m_listUCGraph[index].Chart.Series[0].Name = name1;
				m_listUCGraph[index].Chart.Series[1].Name = name2;
				m_listUCGraph[index].Chart.Series[2].Name = name3;
			}
		}
		/// <summary>
		/// Requires the chart to have seven series.
		/// </summary>
		public void SetSeriesNames(int index, string n1, string n2, string n3, string n4, string n5, string n6, string n7)
		{
			if (index < m_listUCGraph.Count)
			{
				m_listUCGraph[index].Chart.Series[0].Name = n1;
				m_listUCGraph[index].Chart.Series[1].Name = n2;
				m_listUCGraph[index].Chart.Series[2].Name = n3;
				m_listUCGraph[index].Chart.Series[3].Name = n4;
				m_listUCGraph[index].Chart.Series[4].Name = n5;
				m_listUCGraph[index].Chart.Series[5].Name = n6;
				m_listUCGraph[index].Chart.Series[6].Name = n7;
			}
		}

		/// <summary>
		/// The value labels take the same colours as their series so readings can be matched to
		/// lines.
		/// </summary>
		public void SetSeriesColors(int index, Color color1, Color color2, Color color3)
		{
			if (index < m_listUCGraph.Count)
			{
				m_listUCGraph[index].Chart.Series[0].Color = color1;
				m_listUCGraph[index].Chart.Series[1].Color = color2;
				m_listUCGraph[index].Chart.Series[2].Color = color3;

				m_listUCGraph[index].LblValue1.ForeColor = color1;
				m_listUCGraph[index].LblValue2.ForeColor = color2;
				m_listUCGraph[index].LblValue3.ForeColor = color3;
			}
		}

		/// <summary>
		/// Chart 첫 번째 Series Name 변경
		/// </summary>
		public void SetName(int index, string name)
		{
			// Renames only the first series.
			if (index < m_listUCGraph.Count)
			{
				m_listUCGraph[index].Chart.Series[0].Name = name;
			}
		}

		/// <summary>
		/// Graph Setting Option 정보 적용
		/// </summary>
		public void SetViewOptionY1(int index, double min, double max, double gridInterval)
		{
			// Out-of-range indexes are ignored. Unlike LoadSettings, this does not change the
			// label format.
			if ((-1 < index) && (index < m_listUCGraph.Count))
			{
				m_listUCGraph[index].MinimumY1 = min;
				m_listUCGraph[index].MaximumY1 = max;
				m_listUCGraph[index].GridIntervalY1 = gridInterval;
				m_listUCGraph[index].LabelIntervalY1 = gridInterval;
			}
		}

		public void SetViewOptionY2(int index, double min, double max, double gridInterval)
		{
			if ((-1 < index) && (index < m_listUCGraph.Count))
			{
				m_listUCGraph[index].MinimumY2 = min;
				m_listUCGraph[index].MaximumY2 = max;
				m_listUCGraph[index].GridIntervalY2 = gridInterval;
				m_listUCGraph[index].LabelIntervalY2 = gridInterval;
			}
		}

		/// <summary>
		/// Centres the primary Y axis of each chart on the latest Series[1] value plus or minus 5,
		/// rounded to two decimals, with ten steps.
		/// </summary>
		private void tsbtnAutoRange_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < m_listUCGraph.Count; i++)
			{
				int index = m_listUCGraph[i].Chart.Series[1].Points.Count - 1;
				// Needs at least two points; charts with fewer are skipped.
				if (index > 0)
				{
					double v2 = m_listUCGraph[i].Chart.Series[1].Points[index].YValues[0];

					double min, max, interval;
					try
					{
						// Example: v2 = 37.456 gives min 3245.6 rounded to 3246 then 32.46, max
						// 42.46, interval 1.0.
						min = Convert.ToInt32((v2 - 5.0) * 100) / 100.0;
						max = Convert.ToInt32((v2 + 5.0) * 100) / 100.0;
						interval = (max - min) / 10;
					}
					catch (Exception)
					{
						// Convert.ToInt32 throws on NaN or values beyond Int32 range; the zeros
						// then leave this chart's axis unchanged.
						min = 0.0;
						max = 0.0;
						interval = 0.0;
					}
					// Clamping runs after the interval is computed. Example: v2 = 2 gives min -3
					// and max 7, so interval 1.0, and min then becomes 0.
					if (min < 0) { min = 0; }
					if (max < 0) { max = 0; }
					if (interval < 0) { interval = 0; }

					if (interval > 0)
					{
						m_listUCGraph[i].Chart.ChartAreas[0].AxisY.Maximum = max;
						m_listUCGraph[i].Chart.ChartAreas[0].AxisY.Minimum = min;
						m_listUCGraph[i].Chart.ChartAreas[0].AxisY.Interval = interval;
						m_listUCGraph[i].Chart.ChartAreas[0].AxisY.MajorGrid.Interval = interval;
					}
				}
			}
		}
		private void tsbtnSettings_Click(object sender, EventArgs e)
		{
			// Modal; the dialog receives this form and is disposed once closed.
			FormGraphOptionEx dlg = new FormGraphOptionEx(this, m_useSecondaryYAxis);
			dlg.ShowDialog();
			dlg.Dispose();
		}

		/// <summary>
		/// A sample is drawn against the same chart's rolling window: when Series[0] holds
		/// AxisX.Maximum points or more, the oldest point of each series is dropped before the new
		/// ones are added. Only Series[0] is counted. The background is white when not touched and
		/// sky blue when touched, and the touch label is always cleared.
		/// </summary>
		public void UpdateGraph(int index, bool touch, double v1, double v2, double v3)
		{
			if ((-1 < index) && (index < m_listUCGraph.Count))
			{
				string touchString = "";
				if (touch == false)
				{
					m_listUCGraph[index].Chart.BackColor = Color.White;
				}
				else
				{
					m_listUCGraph[index].Chart.BackColor = Color.SkyBlue;
				}

				if (m_listUCGraph[index].Chart.Series[0].Points.Count >= m_listUCGraph[index].Chart.ChartAreas[0].AxisX.Maximum)
				{
					m_listUCGraph[index].Chart.Series[0].Points.RemoveAt(0);
					m_listUCGraph[index].Chart.Series[1].Points.RemoveAt(0);
					m_listUCGraph[index].Chart.Series[2].Points.RemoveAt(0);
				}

				m_listUCGraph[index].Chart.Series[0].Points.Add(v1);
				m_listUCGraph[index].Chart.Series[1].Points.Add(v2);
				m_listUCGraph[index].Chart.Series[2].Points.Add(v3);

				m_listUCGraph[index].LblTouch.Text = touchString;
				m_listUCGraph[index].LblValue1.Text = v1.ToString();
				m_listUCGraph[index].LblValue2.Text = v2.ToString();
				// Third value is shown with three decimals and a percent sign.
				m_listUCGraph[index].LblValue3.Text = v3.ToString("F3") + " %";
			}
		}

		public void UpdateGraph(int index, bool touch, int v1, int v2, double v3)
		{
			if ((-1 < index) && (index < m_listUCGraph.Count))
			{
				string touchString = "";
				if (touch == false)
				{
					m_listUCGraph[index].Chart.BackColor = Color.White;
				}
				else
				{
					m_listUCGraph[index].Chart.BackColor = Color.SkyBlue;
				}

				if (m_listUCGraph[index].Chart.Series[0].Points.Count >= m_listUCGraph[index].Chart.ChartAreas[0].AxisX.Maximum)
				{
					m_listUCGraph[index].Chart.Series[0].Points.RemoveAt(0);
					m_listUCGraph[index].Chart.Series[1].Points.RemoveAt(0);
					m_listUCGraph[index].Chart.Series[2].Points.RemoveAt(0);
				}

				m_listUCGraph[index].Chart.Series[0].Points.Add(v1);
				m_listUCGraph[index].Chart.Series[1].Points.Add(v2);
				m_listUCGraph[index].Chart.Series[2].Points.Add(v3);

				m_listUCGraph[index].LblTouch.Text = touchString;
				m_listUCGraph[index].LblValue1.Text = v1.ToString();
				m_listUCGraph[index].LblValue2.Text = v2.ToString();
				// Example with m_decimalPlaces = 2: v3 = 12.3456 shows "12.35 %".
				m_listUCGraph[index].LblValue3.Text = v3.ToString("F" + m_decimalPlaces.ToString()) + " %";
			}
		}

		public void UpdateGraph(int index, bool touch, double v1, double v2)
		{
			if ((-1 < index) && (index < m_listUCGraph.Count))
			{
				string touchString = "";
				if (touch == false)
				{
					m_listUCGraph[index].Chart.BackColor = Color.White;
				}
				else
				{
					m_listUCGraph[index].Chart.BackColor = Color.SkyBlue;
				}

				if (m_listUCGraph[index].Chart.Series[0].Points.Count >= m_listUCGraph[index].Chart.ChartAreas[0].AxisX.Maximum)
				{
					m_listUCGraph[index].Chart.Series[0].Points.RemoveAt(0);
					m_listUCGraph[index].Chart.Series[1].Points.RemoveAt(0);
				}

				m_listUCGraph[index].Chart.Series[0].Points.Add(v1);
				m_listUCGraph[index].Chart.Series[1].Points.Add(v2);

				m_listUCGraph[index].LblTouch.Text = touchString;
				// Both values are shown as percentages using m_decimalPlaces.
				m_listUCGraph[index].LblValue1.Text = v1.ToString("F" + m_decimalPlaces.ToString()) + " %";
				m_listUCGraph[index].LblValue2.Text = v2.ToString("F" + m_decimalPlaces.ToString()) + " %";
			}
		}

		/// <summary>
		/// Seven-series variant; the chart needs seven series, seven entries in Labels and an alarm
		/// grid with at least three columns.
		/// </summary>
		public void UpdateGraph(int index, bool touch, double v1, double v2, double v3, double v4, double v5, double v6, double v7, bool exp, bool dtr, bool eoa)
		{
			if ((-1 < index) && (index < m_listUCGraph.Count))
			{
				List<double> vals = new List<double>();
				vals.Add(v1);
				vals.Add(v2);
				vals.Add(v3);
				vals.Add(v4);
				vals.Add(v5);
				vals.Add(v6);
				vals.Add(v7);

				string touchString = "";
				if (touch == false)
				{
					m_listUCGraph[index].Chart.BackColor = Color.White;
				}
				else
				{
					m_listUCGraph[index].Chart.BackColor = Color.SkyBlue;
				}

				m_listUCGraph[index].LblTouch.Text = touchString;

				for (int i = 0; i < vals.Count; i++)
				{
					// Each series is trimmed against the axis maximum on its own here, unlike the
					// other overloads, which count Series[0] only.
					if (m_listUCGraph[index].Chart.Series[i].Points.Count >= m_listUCGraph[index].Chart.ChartAreas[0].AxisX.Maximum)
					{
						m_listUCGraph[index].Chart.Series[i].Points.RemoveAt(0);
					}

					m_listUCGraph[index].Chart.Series[i].Points.Add(vals[i]);

					m_listUCGraph[index].Labels[i].Text = vals[i].ToString("F" + m_decimalPlaces.ToString()) + " %";
				}

				// Selects alarm grid cells in row 0, columns 0 to 2, to reflect the three flags.
				m_listUCGraph[index].DgvAlarm[0, 0].Selected = exp;
				m_listUCGraph[index].DgvAlarm[1, 0].Selected = dtr;
				m_listUCGraph[index].DgvAlarm[2, 0].Selected = eoa;
			}
		}

		public void UpdateGraph(int index, bool touch, int v1, double v2)
		{
			if ((-1 < index) && (index < m_listUCGraph.Count))
			{
				string touchString = "";
				if (touch == false)
				{
					m_listUCGraph[index].Chart.BackColor = Color.White;
				}
				else
				{
					m_listUCGraph[index].Chart.BackColor = Color.SkyBlue;
				}

				if (m_listUCGraph[index].Chart.Series[0].Points.Count >= m_listUCGraph[index].Chart.ChartAreas[0].AxisX.Maximum)
				{
					m_listUCGraph[index].Chart.Series[0].Points.RemoveAt(0);
					m_listUCGraph[index].Chart.Series[1].Points.RemoveAt(0);
				}

				m_listUCGraph[index].Chart.Series[0].Points.Add(v1);
				m_listUCGraph[index].Chart.Series[1].Points.Add(v2);

				m_listUCGraph[index].LblTouch.Text = touchString;
				m_listUCGraph[index].LblValue1.Text = v1.ToString();
				// Second value is shown with three decimals and a percent sign.
				m_listUCGraph[index].LblValue2.Text = v2.ToString("F3") + " %";
			}
		}

		public void UpdateGraph(int index, bool touch, int v1, int v2)
		{
			if ((-1 < index) && (index < m_listUCGraph.Count))
			{
				string touchString = "";
				if (touch == false)
				{
					m_listUCGraph[index].Chart.BackColor = Color.White;
				}
				else
				{
					m_listUCGraph[index].Chart.BackColor = Color.SkyBlue;
				}

				if (m_listUCGraph[index].Chart.Series[0].Points.Count >= m_listUCGraph[index].Chart.ChartAreas[0].AxisX.Maximum)
				{
					m_listUCGraph[index].Chart.Series[0].Points.RemoveAt(0);
					m_listUCGraph[index].Chart.Series[1].Points.RemoveAt(0);
				}

				m_listUCGraph[index].Chart.Series[0].Points.Add(v1);
				m_listUCGraph[index].Chart.Series[1].Points.Add(v2);

				m_listUCGraph[index].LblTouch.Text = touchString;
				m_listUCGraph[index].LblValue1.Text = v1.ToString();
				m_listUCGraph[index].LblValue2.Text = v2.ToString();
			}
		}

		/// <summary>
		/// touch is a level: 0 gives white, 1 to 3 give deepening blues with Low, Middle or High
		/// text. Any other value keeps the previous background and clears the text.
		/// </summary>
		public void UpdateGraph(int index, byte touch, ushort v1, ushort v2, double v3)
		{
			if ((-1 < index) && (index < m_listUCGraph.Count))
			{
				string touchString = "";
				switch (touch)
				{
					case 0:
						m_listUCGraph[index].Chart.BackColor = Color.White;
						break;
					case 1:
						m_listUCGraph[index].Chart.BackColor = Color.PaleTurquoise;
						touchString = "Low";
						break;
					case 2:
						m_listUCGraph[index].Chart.BackColor = Color.DeepSkyBlue;
						touchString = "Middle";
						break;
					case 3:
						m_listUCGraph[index].Chart.BackColor = Color.DodgerBlue;
						touchString = "High";
						break;
					default:
						break;
				}

				if (m_listUCGraph[index].Chart.Series[0].Points.Count >= m_listUCGraph[index].Chart.ChartAreas[0].AxisX.Maximum)
				{
					m_listUCGraph[index].Chart.Series[0].Points.RemoveAt(0);
					m_listUCGraph[index].Chart.Series[1].Points.RemoveAt(0);
					m_listUCGraph[index].Chart.Series[2].Points.RemoveAt(0);
				}

				// With display disabled, zeros are plotted so the window keeps advancing, but the
				// labels below still show the real values.
				if (m_listUCGraph[index].DisplayEnabled)
				{
					m_listUCGraph[index].Chart.Series[0].Points.Add(v1);
					m_listUCGraph[index].Chart.Series[1].Points.Add(v2);
					m_listUCGraph[index].Chart.Series[2].Points.Add(v3);
				}
				else
				{
					m_listUCGraph[index].Chart.Series[0].Points.Add(0);
					m_listUCGraph[index].Chart.Series[1].Points.Add(0);
					m_listUCGraph[index].Chart.Series[2].Points.Add(0);
				}

				m_listUCGraph[index].LblTouch.Text = touchString;
				m_listUCGraph[index].LblValue1.Text = v1.ToString();
				m_listUCGraph[index].LblValue2.Text = v2.ToString();
				m_listUCGraph[index].LblValue3.Text = v3.ToString("F" + m_decimalPlaces.ToString()) + " %";
			}
		}

		/// <summary>
		/// Requires each chart's Labels to have an entry for every series.
		/// </summary>
		public void SetAllSeriesEnabled(bool enabled)
		{
			for (int i = 0; i < m_chartCount; i++)
			{
				for (int j = 0; j < m_listUCGraph[i].Chart.Series.Count; j++)
				{
					m_listUCGraph[i].Chart.Series[j].Enabled = enabled;
					m_listUCGraph[i].Labels[j].Visible = enabled;
				}
			}
		}

		/// <summary>
		/// Applies to the same series index on every chart; the index must exist on all of them.
		/// </summary>
		public void SetSeriesEnabled(int seriesIdx, bool enabled)
		{
			for (int i = 0; i < m_chartCount; i++)
			{
				m_listUCGraph[i].Chart.Series[seriesIdx].Enabled = enabled;
				m_listUCGraph[i].Labels[seriesIdx].Visible = enabled;
			}
		}

		public void SetSeriesColor(int seriesIdx, Color color)
		{
			for (int i = 0; i < m_chartCount; i++)
			{
				m_listUCGraph[i].Chart.Series[seriesIdx].Color = color;
				m_listUCGraph[i].Labels[seriesIdx].ForeColor = color;
			}
		}
		#endregion Public Method

		/// <summary>
		/// Clears the points of every chart.
		/// </summary>
		private void tsbtnClearChart_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < m_chartCount; i++)
			{
				m_listUCGraph[i].ClearXPoints();
			}
		}

		public void SetSeriesBorderWidth(int seriesIdx, int borderWidth)
		{
			for (int i = 0; i < m_chartCount; i++)
			{
				m_listUCGraph[i].Chart.Series[seriesIdx].BorderWidth = borderWidth;
			}
		}

		/// <summary>
		/// Affects only what SaveSettings writes, not what is drawn.
		/// </summary>
		public void SetSeriesUsed(int seriesIdx, bool used)
		{
			SeriesUsed[seriesIdx] = used;
		}

		public void SetAllSeriesUsed(bool used)
		{
			for (int i = 0; i < SeriesUsed.Length; i++)
			{
				SeriesUsed[i] = used;
			}
		}

		/// <summary>
		/// Docks the first legend of each chart.
		/// </summary>
		public void SetLegendLocation(Docking docking)
		{
			for (int i = 0; i < m_chartCount; i++)
			{
				m_listUCGraph[i].Chart.Legends[0].Docking = docking;
			}
		}

		#region Windows Form Designer generated code

		private IContainer components = null;
		private ToolStrip toolStrip1;
		private ToolStripButton tsbtnSettings;
		private ToolStripButton tsbtnClearChart;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Must run before the constructor bodies, which add charts to Controls and read
		/// toolStrip1.Height during layout. Builds the toolbar with Clear Chart and Settings
		/// buttons and wires the form events; the 1008 by 681 client size is the starting area that
		/// SetSizeAndLocation divides.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormGraphEx));
			this.toolStrip1 = new ToolStrip();
			this.tsbtnSettings = new ToolStripButton();
			this.tsbtnClearChart = new ToolStripButton();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new ToolStripItem[] {
			this.tsbtnClearChart,
			this.tsbtnSettings});
			this.toolStrip1.Location = new Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new Size(1008, 25);
			this.toolStrip1.TabIndex = 1;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// tsbtnSettings
			// 
			this.tsbtnSettings.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbtnSettings.Image = ((Image)(resources.GetObject("tsbtnSettings.Image")));
			this.tsbtnSettings.ImageTransparentColor = Color.Magenta;
			this.tsbtnSettings.Name = "tsbtnSettings";
			this.tsbtnSettings.Size = new Size(23, 22);
			this.tsbtnSettings.Text = "Settings";
			this.tsbtnSettings.Click += new EventHandler(this.tsbtnSettings_Click);
			// 
			// tsbtnClearChart
			// 
			this.tsbtnClearChart.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tsbtnClearChart.Image = ((Image)(resources.GetObject("tsbtnClearChart.Image")));
			this.tsbtnClearChart.ImageTransparentColor = Color.Magenta;
			this.tsbtnClearChart.Name = "tsbtnClearChart";
			this.tsbtnClearChart.Size = new Size(23, 22);
			this.tsbtnClearChart.Text = "Clear Chart";
			this.tsbtnClearChart.Click += new EventHandler(this.tsbtnClearChart_Click);
			// 
			// FormGraphEx
			// 
			this.AutoScaleDimensions = new SizeF(7F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1008, 681);
			this.Controls.Add(this.toolStrip1);
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new Size(1024, 720);
			this.Name = "FormGraphEx";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Graph";
			this.FormClosed += new FormClosedEventHandler(this.FormGraph_FormClosed);
			this.Load += new EventHandler(this.FormGraphEx_Load);
			this.Shown += new EventHandler(this.FormGraphEx_Shown);
			this.Resize += new EventHandler(this.FormGraph_Resize);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
