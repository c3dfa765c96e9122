/*
 * Computes a body mass index from a height in centimetres and a weight, both typed into bound text
 * properties, then publishes the formatted value and a translated category. The constructor loads
 * the template from the given resources and wires the command. Each run of the command clears the
 * old result and parses both inputs. It shows an error dialog for any input that cannot be parsed,
 * and computes only when both values are positive.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Velrivel.Models;
using Velrivel.Views.Helper;
using Velrivel.Views.Objects;
using MobileCMS_DTO;
using MobileCMS_DTO.Objects;
using Microsoft.Maui.Controls;

namespace Velrivel.Views.Models.Content
{
	public class GymCalculateBmiModel : BaseModel
	{
		public ResourceDictionary Resources { get; set; }
		public DataTemplate BmiTemplate { get; set; }

		public Command CalculateBmiButtonCommand { get; set; }

		private string length;
		public string Length { get {
				return length;
			}
			set {
				this.length = value;
				OnPropertyChanged(nameof(Length));
			} }
		private string weight;
		public string Weight { get { return weight; }
			set { this.weight = value; OnPropertyChanged(nameof(Weight)); }
		}

		private string calculatedBmi;

		public string CalculatedBmi { get { return calculatedBmi;  } set { calculatedBmi = value; OnPropertyChanged(nameof(CalculatedBmi));} }

		private string bmiDescription;

		public string BmiDescription { get { return bmiDescription;    } set { bmiDescription = value; OnPropertyChanged(nameof(BmiDescription));} }

        public GymCalculateBmiModel(ResourceDictionary resources)
		{
            Resources = resources;
            // The resources passed in must contain this key, and its value is cast to
            // DataTemplate.
            BmiTemplate = (DataTemplate)Resources["GymCalculateBmiTemplate1"];
		    OnPropertyChanged(nameof(BmiTemplate));
            Init();
		}

		public void Init() {
			CalculateBmiButtonCommand = new Command(CalculateBmi_Clicked);
		}


		public void CalculateBmi_Clicked()
		{
			// Both outputs are cleared first, so a failed or rejected entry leaves no stale result
			// from an earlier tap.
			BmiDescription = null;
			CalculatedBmi = null;
			double lengte = 0.0;
			double gewicht = 0.0;
			double bmi = 0;

			try
			{
				lengte = Convert.ToDouble(Length);
			}
			catch (Exception e)
			{
				Debug.WriteLine(e.Message);

                ShowDialogHelper.ShowDialog(Navigation.NavigationStack.LastOrDefault() , Translation["tests_incorrectheight"], Translation["tests_incorrectheightdesc"], Translation["generic_ok"]);
			}

			try
			{
				gewicht = Convert.ToDouble(Weight);
			}
			catch (Exception e)
			{
				Debug.WriteLine(e.Message);

                ShowDialogHelper.ShowDialog(Navigation.NavigationStack.LastOrDefault(), Translation["tests_incorrectweight"], Translation["tests_incorrectweightdesc"], Translation["generic_ok"]);
			}

			// A failed parse, a zero or a negative value skips the calculation, so after an error
			// dialog no result is shown.
			if (lengte > 0.0 && gewicht > 0.0)
			{
				// Converts centimetres to metres. For example, 180 becomes 1.8, so 75 kg gives 75
				// / 3.24 ≈ 23.15, shown as "23.1" and placed in the 18–25 band.
				lengte = lengte / 100;
				bmi = gewicht / (lengte * lengte);
				CalculatedBmi = bmi.ToString("##.#");

				var descript = "";
				// The bands are tested on the unrounded value and together cover every positive
				// BMI. Each match replaces the empty default.
				if (bmi < 18)
					descript = Translation["tests_result1"];
				if (bmi >= 18 && bmi < 25)
					descript = Translation["tests_result2"];
				if (bmi >= 25 && bmi < 27)
					descript = Translation["tests_result3"];
				if (bmi >= 27 && bmi < 30)
					descript = Translation["tests_result4"];
				if (bmi >= 30 && 40 > bmi)
					descript = Translation["tests_result5"];
				if (bmi >= 40)
					descript = Translation["tests_result6"];
				BmiDescription = descript;
			}
		}


	}
}
