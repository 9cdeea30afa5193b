/*
 * Models the wheel: each WheelArea holds a name, an integer rating mapped to a text label, a
 * colour with derived transparent and lighter shades, and Goal objects from which an achieved
 * count and percentage are computed. Static factories build eight areas, either with random
 * ratings in a List or with rating 60 and fixed colours in an ObservableCollection, and CloneWheel
 * copies a wheel without its goals. Setters of Name, Value, FixedValue and Color raise a change
 * event on the area; derived properties and Goal raise none.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media;
using System.ComponentModel;
using WheelOfLife.Properties;

namespace WheelOfLife.DataClasses
{
    class DataClasses
    {
    }
    /// <summary>
    /// Pairs a gradient brush with an integer id, which start as null and 0.
    /// </summary>
    public class BrushEntry
    {
        LinearGradientBrush _brush = null;
        public LinearGradientBrush Brush
        {
            get { return _brush; }
            set { _brush = value; }
        }
        private int _id = 0;
        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
    public class WheelArea : INotifyPropertyChanged
    {
        private string _name;
        private int _value;

        /// <summary>
        /// gets or sets the area name
        /// </summary>
        public string Name
        {
            get { return _name; }
            set { _name = value; RaisePropertyChanged("Name"); }
        }

        public string WindowTitle
        {
            // Recomputed on each read from the localised prefix and the name in double quotes, so
            // a name of Health ends in "Health".
            get { return Resources.WindowTitleYourGoalsFor + " \""+Name+"\""; }
        }

        /// <summary>
        /// gets or sets the wheel value for the area (only integers are valid)
        /// </summary>
        public int Value
        {
            get { return _value; }
            set { _value = value; RaisePropertyChanged("Value"); }
        }

        /// <summary>
        /// Only multiples of ten from 20 to 100 have a label; 30, 50, 70 and 90 join the two
        /// neighbouring labels with a dash, and any other value, including 0, 10 or 55, yields an
        /// empty string.
        /// </summary>
        public string ValueText
        {
            get
            {
                string valueText = "";
                switch (Value)
                {
                    case 20:
                        valueText = Resources.TextValueVeryBad;
                        break;
                    case 30:
                        valueText = Resources.TextValueVeryBad + " - " + Resources.TextValueBad;
                        break;
                    case 40:
                        valueText = Resources.TextValueBad;
                        break;
                    case 50:
                        valueText = Resources.TextValueBad + " - " + Resources.TextValueNormal;
                        break;
                    case 60:
                        valueText = Resources.TextValueNormal;
                        break;
                    case 70:
                        valueText = Resources.TextValueNormal + " - " + Resources.TextValueGood;
                        break;
                    case 80:
                        valueText = Resources.TextValueGood;
                        break;
                    case 90:
                        valueText = Resources.TextValueGood + " - " + Resources.TextValueExcellent ;
                        break;
                    case 100:
                        valueText = Resources.TextValueExcellent;
                        break;
                    default:
                        break;
                }
                return valueText;
            }
        }
        /// <summary>
        /// returns a summary of the achieved goals
        /// </summary>
        public string GoalsSummary
        {
            get
            {
                int goals = 0;
                foreach (Goal gl in Goals)
                {
                    if (gl.IsAchieved)
                    {
                        goals++;
                    }
                }
                // With three goals and one achieved, this ends in 1/3 (33%); the count here and
                // the one in AchievedPercent both rest on IsAchieved.
                return (Resources.LabelGoals + " " + goals.ToString() + "/" + Goals.Count.ToString() + " (" + AchievedPercent + "%)");
            }
        }

        /// <summary>
        /// Kept apart from the integer Value; the factories and CloneWheel set it to 5 after the
        /// constructor's 25, while an area from the bare constructor keeps 25.
        /// </summary>
        private double _fixedValue;
        public double FixedValue
        {
            get { return _fixedValue; }
            set { _fixedValue = value; RaisePropertyChanged("FixedValue"); }
        }
        private Color _color;
        public Color Color
        {
            get { return _color; }
            set { _color = value; RaisePropertyChanged("Color"); }
        }
        /// <summary>
        /// Uses the same red, green and blue as Color with alpha fixed at 120 of 255, whatever the
        /// source alpha.
        /// </summary>
        public Color TransparentColor
        {
            get
            {
                Color c = new Color();
                c.A = 120;
                c.R = Color.R;
                c.G= Color.G;
                c.B= Color.B;
                return c;
            }
        }
        /// <summary>
        /// Adds 20 to each channel and caps at 250; the sum is an int, so it cannot wrap before the
        /// byte cast, e.g. R 240 gives 250 and R 100 gives 120; alpha is forced to 255.
        /// </summary>
        public Color LighterColor
        {
            get
            {
                byte b = 20;
                Color c = new Color();
                c.A = 255;
                c.R = (byte)(250 >= Color.R + b ? Color.R + b : 250);
                c.G = (byte)(250 >= Color.G + b ? Color.G + b : 250);
                c.B = (byte)(250 >= Color.B + b ? Color.B + b : 250);
                return c;
            }
        }
        /// <summary>
        /// Same capping with a step of 50, e.g. (182, 153, 201) becomes (232, 203, 250).
        /// </summary>
        public Color LightestColor
        {
            get
            {
                byte b = 50;
                Color c = new Color();
                c.A = 255;
                c.R = (byte)(250 >= Color.R + b ? Color.R + b : 250);
                c.G = (byte)(250 >= Color.G + b ? Color.G + b : 250);
                c.B = (byte)(250 >= Color.B + b ? Color.B + b : 250);
                return c;
            }
        }

        /// <summary>
        /// Builds eight areas with titles from resources, FixedValue 5 and a distinct named colour
        /// each; ratings come from Random.Next(100), so they lie in 0 to 99, and ValueText is empty
        /// unless a draw is a multiple of ten from 20 to 90.
        /// </summary>
        public static List<WheelArea> CreateDefaultAreas()
        {
            List<WheelArea> result = new List<WheelArea>();

            // A new Random is seeded from the clock, so calls in quick succession can yield the
            // same ratings.
            Random r = new Random();
            result.Add(new WheelArea() { Name = Resources.AreaTitle1, Value = r.Next(100), FixedValue = 5, Color = Colors.Red });
            result.Add(new WheelArea() { Name = Resources.AreaTitle2, Value = r.Next(100), FixedValue = 5, Color = Colors.Green });
            result.Add(new WheelArea() { Name = Resources.AreaTitle3, Value = r.Next(100), FixedValue = 5, Color = Colors.Blue });
            result.Add(new WheelArea() { Name = Resources.AreaTitle4, Value = r.Next(100), FixedValue = 5, Color = Colors.AliceBlue });
            result.Add(new WheelArea() { Name = Resources.AreaTitle5, Value = r.Next(100), FixedValue = 5, Color = Colors.Orange });
            result.Add(new WheelArea() { Name = Resources.AreaTitle6, Value = r.Next(100), FixedValue = 5, Color = Colors.Violet });
            result.Add(new WheelArea() { Name = Resources.AreaTitle7, Value = r.Next(100), FixedValue = 5, Color = Colors.Yellow });
            result.Add(new WheelArea() { Name = Resources.AreaTitle8, Value = r.Next(100), FixedValue = 5, Color = Colors.SaddleBrown});
            return result;
        }

        /// <summary>
        /// Same eight titles, but each rating is 60, which ValueText labels with TextValueNormal,
        /// and the colours are fixed opaque values; unlike CreateDefaultAreas, the result is an
        /// ObservableCollection.
        /// </summary>
        public static ObservableCollection<WheelArea> CreateSampleWheel()
        {

            ObservableCollection<WheelArea> result = new ObservableCollection<WheelArea>();
            result.Add(new WheelArea() { Name = Resources.AreaTitle1, Value = 60, FixedValue = 5, Color = new Color() { A = 255, R = 182, G = 153, B = 201 } });
            result.Add(new WheelArea() { Name = Resources.AreaTitle2, Value = 60, FixedValue = 5, Color = new Color() { A = 255, R = 245, G = 191, B = 57} });
            result.Add(new WheelArea() { Name = Resources.AreaTitle3, Value = 60, FixedValue = 5, Color = new Color() { A = 255, R = 150, G = 201, B = 72 } });
            result.Add(new WheelArea() { Name = Resources.AreaTitle4, Value = 60, FixedValue = 5, Color = new Color() { A = 255, R = 80, G = 176, B = 227 } });
            result.Add(new WheelArea() { Name = Resources.AreaTitle5, Value = 60, FixedValue = 5, Color = new Color() { A = 255, R = 216, G = 94, B = 135 } });
            result.Add(new WheelArea() { Name = Resources.AreaTitle6, Value = 60, FixedValue = 5, Color = new Color() { A = 255, R = 97, G = 214, B = 185 } });
            result.Add(new WheelArea() { Name = Resources.AreaTitle7, Value = 60, FixedValue = 5, Color = new Color() { A = 255, R = 228, G = 228, B = 128 } });
            result.Add(new WheelArea() { Name = Resources.AreaTitle8, Value = 60, FixedValue = 5, Color = new Color() { A = 255, R = 234, G = 245, B = 57} });
            return result;
        }
        /// <summary>
        /// Makes a new area for each source area in the same order, copying name, rating and
        /// colour; goals are not copied, so each copy starts with an empty Goals collection, and
        /// FixedValue is reset to 5 rather than copied.
        /// </summary>
        public static ObservableCollection<WheelArea> CloneWheel(ObservableCollection<WheelArea> wheel)
        {
            ObservableCollection<WheelArea> result = new ObservableCollection<WheelArea>();
            foreach(WheelArea iw in wheel)
            {
                WheelArea c = new WheelArea() { Name = iw.Name, Value = iw.Value, FixedValue = 5 };
                Color color = new Color();
                color.A= iw.Color.A;
                color.R = iw.Color.R;
                color.G = iw.Color.G;
                color.B = iw.Color.B;
                c.Color = color;
                result.Add(c);
            }
            return result;
        }
        /// <summary>
        /// Starts empty; replacing the collection through the setter raises no change event.
        /// </summary>
        private ObservableCollection<Goal> _goals = new ObservableCollection<Goal>();
        public ObservableCollection<Goal> Goals
        {
            get { return _goals; }
            set { _goals = value; }
        }

        /// <summary>
        /// re-orders the goal list according to goal status
        /// (i.e. open goals come first, achieved goals last)
        /// </summary>
        public void SortGoals()
        {
            // Open and achieved goals are split into temporary lists and the same collection is
            // then refilled, so its identity is kept and order inside each group is preserved,
            // e.g. A achieved, B open, C achieved, D open becomes B, D, A, C.
            ObservableCollection<Goal> goalsAchieved = new ObservableCollection<Goal>();
            ObservableCollection<Goal> goalsOpen = new ObservableCollection<Goal>();
            foreach (Goal ig in Goals)
            {
                if (ig.IsAchieved)
                {
                    goalsAchieved.Add(ig);
                }
                else
                {
                    goalsOpen.Add(ig);
                }
            }
            // Must follow the split, since the loop above reads Goals; Clear and each Add raise
            // the collection's own change events.
            Goals.Clear();
            foreach (Goal ig in goalsOpen)
            {
                Goals.Add(ig);
            }
            foreach (Goal ig in goalsAchieved)
            {
                Goals.Add(ig);
            }
        }

        public int AchievedPercent
        {
            get
            {
                if (Goals.Count == 0) {
                    return 0;
                }
                int goals = 0;
                foreach (Goal gl in Goals)
                {
                    if (gl.IsAchieved)
                    {
                        goals++;
                    }
                }
                // Integer division truncates, e.g. 2 of 3 achieved gives 200 / 3 = 66.
                return (goals * 100) / Goals.Count;
            }
        }

        public WheelArea()
        {
            FixedValue = 25;
        }
        //notify changes
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handlers get this area as sender; with none attached, the setters only store the value.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// Holds a goal name and an achieved flag; its setters raise no change event, so a WheelArea's
    /// counts are only current when next read.
    /// </summary>
    public class Goal // class is used by WheelArea
    {
        private string _name;
        private bool _achieved;
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public bool IsAchieved
        {
            get { return _achieved; }
            set { _achieved = value; }
        }
    }
}
