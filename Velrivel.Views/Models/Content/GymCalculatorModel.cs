/*
 * Estimates a maximum heart rate from the Age and Gender strings and fills a bindable table of
 * zone ranges from that estimate. The constructor flag fixes which of two handlers Init wires to
 * ThresholdButtonCommand and which button label it uses. When the command runs, the handler parses
 * Age, computes the estimate, stores it in heartrateNumber and calls a grid builder. The grid
 * builder reads heartrateNumber through the percentage helpers to fill the header and row
 * properties. Most properties raise OnPropertyChanged from their setters, but the command, the
 * button text and TableDescription do not, so handlers raise TableDescription's change by hand.
 */
namespace Velrivel.Views.Models.Content
{
    using Velrivel.Views.Helper;
    using System;
    using System.Diagnostics;

    public class GymCalculatorModel : ResourceBaseModel
    {
        string _minimumNumber;
        string _maximumNumber;
        string _heartrate;
        string _gender;
        string _age;
        bool _showTable;
        bool _showThresholdInfo;
        bool _showLastRow;
        /// <summary>
        /// Unrounded estimate from the last successful click; both percentage helpers read it, so
        /// it must be set before GetGrid or GetHeartrateGrid runs, and it stays 0 until then.
        /// </summary>
        float heartrateNumber;

        /// <summary>
        /// Backing values for the table's header and up to five rows; GetHeartrateGrid fills only
        /// four of them.
        /// </summary>
        string _rowHeaderTitle;
        string _rowHeaderMax;
        string _rowHeaderMin;
        string _row1Title;
        string _row1Max;
        string _row1Min;
        string _row2Title;
        string _row2Max;
        string _row2Min;
        string _row3Title;
        string _row3Max;
        string _row3Min;
        string _row4Title;
        string _row4Max;
        string _row4Min;
        string _row5Title;
        string _row5Max;
        string _row5Min;

        /// <summary>
        /// Assigned by Init without change notification, so bindings see only the value present
        /// when they read it.
        /// </summary>
        public Microsoft.Maui.Controls.Command ThresholdButtonCommand { get; set; }

        public string ThresholdButtonText { get; set; }
        public string TableDescription { get; set; }

        public bool ShowTable
        {
            get => _showTable;
            set
            {
                _showTable = value;
                OnPropertyChanged("ShowTable");
            }
        }

        public bool ShowThresholdInfo
        {
            get => _showThresholdInfo;
            set
            {
                _showThresholdInfo = value;
                OnPropertyChanged("ShowThresholdInfo");
            }
        }

        /// <summary>
        /// Only GetGrid sets this (to true), and no shown code sets it back.
        /// </summary>
        public bool ShowLastRow
        {
            get => _showLastRow;
            set
            {
                _showLastRow = value;
                OnPropertyChanged("ShowLastRow");
            }
        }

        /// <summary>
        /// Only the exact string "f" selects the first formula; any other value, including null or
        /// "F", uses the second.
        /// </summary>
        public string Gender
        {
            get => _gender;
            set
            {
                _gender = value;
                OnPropertyChanged("Gender");
            }
        }
        /// <summary>
        /// Kept as text from input and parsed with Convert.ToInt32 by each handler.
        /// </summary>
        public string Age
        {
            get => _age;
            set
            {
                _age = value;
                OnPropertyChanged("Age");
            }
        }
        /// <summary>
        /// Set only by AerobicThreshold_Clicked, to 75% and 85% of the estimate.
        /// </summary>
        public string MinimumNumber
        {
            get => _minimumNumber;
            set
            {
                _minimumNumber = value;
                OnPropertyChanged("MinimumNumber");
            }
        }
        public string MaximumNumber
        {
            get => _maximumNumber;
            set
            {
                _maximumNumber = value;
                OnPropertyChanged("MaximumNumber");
            }
        }

        /// <summary>
        /// Holds the estimate rounded to a whole number as text, used in TableDescription.
        /// </summary>
        public string Heartrate
        {
            get => _heartrate;
            set
            {
                _heartrate = value;
                OnPropertyChanged("Heartrate");
            }
        }
        public string RowHeaderTitle
        {
            get => _rowHeaderTitle;
            set
            {
                _rowHeaderTitle = value;
                OnPropertyChanged("RowHeaderTitle");
            }
        }
        public string RowHeaderMax
        {
            get => _rowHeaderMax;
            set
            {
                _rowHeaderMax = value;
                OnPropertyChanged("RowHeaderMax");
            }
        }


        public string RowHeaderMin
        {
            get => _rowHeaderMin;
            set
            {
                _rowHeaderMin = value;
                OnPropertyChanged("RowHeaderMin");
            }
        }

        public string Row1Title
        {
            get => _row1Title;
            set
            {
                _row1Title = value;
                OnPropertyChanged("Row1Title");
            }
        }

        public string Row1Max
        {
            get => _row1Max;
            set
            {
                _row1Max = value;
                OnPropertyChanged("Row1Max");
            }
        }

        public string Row1Min
        {
            get => _row1Min;
            set
            {
                _row1Min = value;
                OnPropertyChanged("Row1Min");
            }
        }

        public string Row2Title
        {
            get => _row2Title;
            set
            {
                _row2Title = value;
                OnPropertyChanged("Row2Title");
            }
        }

        public string Row2Max
        {
            get => _row2Max;
            set
            {
                _row2Max = value;
                OnPropertyChanged("Row2Max");
            }
        }

        public string Row2Min
        {
            get => _row2Min;
            set
            {
                _row2Min = value;
                OnPropertyChanged("Row2Min");
            }
        }

        public string Row3Title
        {
            get => _row3Title;
            set
            {
                _row3Title = value;
                OnPropertyChanged("Row3Title");
            }
        }

        public string Row3Max
        {
            get => _row3Max;
            set
            {
                _row3Max = value;
                OnPropertyChanged("Row3Max");
            }
        }

        public string Row3Min
        {
            get => _row3Min;
            set
            {
                _row3Min = value;
                OnPropertyChanged("Row3Min");
            }
        }

        public string Row4Title
        {
            get => _row4Title;
            set
            {
                _row4Title = value;
                OnPropertyChanged("Row4Title");
            }
        }

        public string Row4Max
        {
            get => _row4Max;
            set
            {
                _row4Max = value;
                OnPropertyChanged("Row4Max");
            }
        }

        public string Row4Min
        {
            get => _row4Min;
            set
            {
                _row4Min = value;
                OnPropertyChanged("Row4Min");
            }
        }

        public string Row5Title
        {
            get => _row5Title;
            set
            {
                _row5Title = value;
                OnPropertyChanged("Row5Title");
            }
        }

        public string Row5Max
        {
            get => _row5Max;
            set
            {
                _row5Max = value;
                OnPropertyChanged("Row5Max");
            }
        }

        public string Row5Min
        {
            get => _row5Min;
            set
            {
                _row5Min = value;
                OnPropertyChanged("Row5Min");
            }
        }

        //is Heartrate Page in Menu -> true -> else AerobicThreshold
        bool isHeartratePage;

        //Constructor with parameter
        public GymCalculatorModel(bool isHeartrate)
        {
            // Init reads this flag, so it has to be assigned before Init is called.
            isHeartratePage = isHeartrate;

            Init();
        }

        //Init Base on GymCalculator Type
        public void Init()
        {
            if (isHeartratePage)
            {
                ThresholdButtonCommand = new Microsoft.Maui.Controls.Command(Heartrate_Clicked);

                ThresholdButtonText = Translation["tests_hearthratebtn"];
            }
            else
            {
                // Only threshold mode sets this; heart rate mode leaves it at its default false.
                ShowThresholdInfo = true;

                ThresholdButtonCommand = new Microsoft.Maui.Controls.Command(AerobicThreshold_Clicked);

                ThresholdButtonText = Translation["tests_thresholdbtn"];
            }

            // The table stays hidden until a click succeeds.
            ShowTable = false;
        }

        //Execute Calculation and Adding Table to the UI
        public void Heartrate_Clicked()
        {
            int age = 0;
            float heartrate = 0;

            try
            {
                // Convert.ToInt32 returns 0 for a null string but throws for empty or non-numeric
                // text and for values outside int range; negative ages are accepted.
                age = Convert.ToInt32(Age);
            }
            catch (Exception exception)
            {
                Debug.WriteLine(exception);
                Helper.ShowDialogHelper.ShowDialog(this, Translation["tests_incorrectage"], Translation["tests_incorrectagedesc"], Translation["generic_ok"]);
                // Returning here leaves the previous results and table untouched.
                return;
            }

            //Set HearthRate Based on Gender
            if (Gender == "f")
            {
                // For example, age 40 gives 209 - 28 = 181 here and 214 - 32 = 182 in the other
                // branch.
                heartrate = 209 - (0.7f * age);
            }
            else
            {
                heartrate = 214 - (0.8f * age);
            }

            // Math.Round uses round-half-to-even by default, so an exact .5 goes to the even
            // neighbour.
            Heartrate = Math.Round(heartrate).ToString("0");

            TableDescription = string.Format(Translation["tests_advicetitle"], Heartrate);
            OnPropertyChanged("TableDescription");

            // The unrounded value is kept so the zone bounds come from the exact estimate, not the
            // rounded text.
            heartrateNumber = heartrate;
            GetHeartrateGrid();
        }

        //Execute Calculation and Adding Table to the UI
        public void AerobicThreshold_Clicked()
        {
            int age = 0;
            float heartrate = 0;

            try
            {
                // Same parsing and failure handling as in Heartrate_Clicked.
                age = Convert.ToInt32(Age);
            }
            catch (Exception exception)
            {
                Debug.WriteLine(exception);
                Helper.ShowDialogHelper.ShowDialog(this, Translation["tests_incorrectage"], Translation["tests_incorrectagedesc"], Translation["generic_ok"]);
                return;
            }

            //Set HearthRate Based on Gender
            if (Gender == "f")
            {
                heartrate = 209 - (0.7f * age);
            }
            else
            {
                heartrate = 214 - (0.8f * age);
            }

            //Round to 0 Decimals
            float max = (heartrate / 100.0f) * 85;
            // For an estimate of 181, max is 153.85 shown as "154" and min is 135.75 shown as
            // "136".
            float min = (heartrate / 100.0f) * 75;
            MinimumNumber = min.ToString("0");
            MaximumNumber = max.ToString("0");

            Heartrate = Math.Round(heartrate).ToString("0");

            TableDescription = string.Format(Translation["tests_advicetitle"], Heartrate);
            OnPropertyChanged("TableDescription");

            // Must be assigned before GetGrid, whose helpers read it.
            heartrateNumber = heartrate;
            GetGrid();
        }

        //Execute Calculation and Adding Table to the UI
        public void GetGrid()
        {
            // ShowLastRow is needed because only this grid fills the fifth row.
            ShowTable = true;
            ShowLastRow = true;

            RowHeaderTitle = Translation["tests_tresholdtype"];
            RowHeaderMin = Translation["test_min"];
            RowHeaderMax = Translation["test_max"];

            // Each bound is a percentage of 85% of the estimate, and adjacent rows share a
            // boundary; with an estimate of 182 the base is 154.7, so row 1 runs from 92.82 → "93"
            // to 116.025 → "116".
            Row1Title = Translation["tests_tresholdtype1"];
            Row1Min = GetStringDivided(60);
            Row1Max = GetStringDivided(75);

            Row2Title = Translation["tests_tresholdtype2"];
            Row2Min = GetStringDivided(75);
            Row2Max = GetStringDivided(85);

            Row3Title = Translation["tests_tresholdtype3"];
            Row3Min = GetStringDivided(85);
            Row3Max = GetStringDivided(95);

            Row4Title = Translation["tests_tresholdtype4"];
            Row4Min = GetStringDivided(95);
            Row4Max = GetStringDivided(100);

            Row5Title = Translation["tests_tresholdtype5"];
            Row5Min = GetStringDivided(100);
            // The fifth band has no upper limit, so its max is the 100% value prefixed with "> ".
            Row5Max = "> " + GetStringDivided(100);
        }

        /// <summary>
        /// Fills four rows from percentages of the full estimate, not of 85% of it; it leaves
        /// ShowLastRow and the Row5 fields as they were.
        /// </summary>
        public void GetHeartrateGrid()
        {
            ShowTable = true;

            RowHeaderTitle = Translation["tests_heartgoal"];
            RowHeaderMin = Translation["test_min"];
            RowHeaderMax = Translation["test_max"];

            Row1Title = Translation["tests_heartweightloss"];
            // With an estimate of 182, 55% is 100.1 → "100" and 65% is 118.3 → "118".
            Row1Min = GetHeartrateStringDivided(55);
            Row1Max = GetHeartrateStringDivided(65);

            Row2Title = Translation["tests_heartstamina1"];
            Row2Min = GetHeartrateStringDivided(65);
            Row2Max = GetHeartrateStringDivided(75);

            Row3Title = Translation["tests_heartstamina2"];
            Row3Min = GetHeartrateStringDivided(75);
            Row3Max = GetHeartrateStringDivided(85);

            Row4Title = Translation["tests_heartstamina3"];
            Row4Min = GetHeartrateStringDivided(85);
            Row4Max = GetHeartrateStringDivided(100);
        }

        //Divide HeartrateNumber by 100 and * dividedby, rounded to a whole number
        public string GetHeartrateStringDivided(int dividedby)
        {
            // The float is rounded as a double with half-to-even rounding, and the whole-number
            // result formats without a decimal part.
            return Math.Round((heartrateNumber / 100.0f) * dividedby).ToString();
        }

        //Take 85% of HeartrateNumber, divide by 100 and * dividedby, rounded to a whole number
        public string GetStringDivided(int dividedby)
        {
            // The net factor is dividedby × 0.85 percent, so passing 100 yields 85% of the
            // estimate and passing 60 yields 51%.
            float number = ((heartrateNumber / 100.0f) * 85);
            return Math.Round((number / 100.0f) * dividedby).ToString();
        }
    }
}
