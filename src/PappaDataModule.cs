/*
 * Keeps one form section's values, maternal serum marker results plus maternal details, in the
 * keyed store inherited from AbstractDataModule, and turns them into report text. Initialize gives
 * every key a default, GetData copies the Pappa control's fields into the store, SetData writes
 * them back into the control, and FillRender builds the printed paragraph. Each string constant is
 * the key that all four methods use for one value. FillRender reads only the store, so edits made
 * in the control reach the report only after GetData has copied them.
 */
using System;

using System.Windows.Forms;

using Lormebex.Printing;

	
namespace Lormebex.Pappa
{

	public class PappaDataModule : AbstractDataModule
	{

		public PappaDataModule()
		{
			name = "Pappa";
		}

		/// <summary>
		/// Keys into the inherited store. MOM keys hold MoM values and lab or raw keys hold
		/// measured values. Check keys hold the bool that decides whether a marker is reported.
		/// Radio keys hold an int that chooses how FillRender prints the marker.
		/// </summary>
		public static readonly string PAPPA_MOMKEY = "pappamom";
		public static readonly string HCG_MOMKEY = "hcgmom";
		public static readonly string PAPPA_UmLKEY = "pappalab";
		public static readonly string HCG_UmLKEY = "hcglab";

		public static readonly string HCG_LRT21KEY = "hcglrt21";
		public static readonly string HCG_LRT18KEY = "hcglrt18";
		public static readonly string HCG_LRT13KEY = "hcglrt13";
		public static readonly string CHECKLR = "pappalrt21";

		public static readonly string RADIO_PAPPA = "radiopap";
		public static readonly string RADIO_HCG = "radiohcg";

		
		public static readonly string CHECKPAPPA = "pappacheck";
		public static readonly string CHECKHCG = "hcgcheck";
		public static readonly string MATERNAL_WEIGHT = "matweight";
		public static readonly string MATERNAL_CHECK = "matcheck";

		public static readonly string MATERNAL_ETHNIC = "matethnic";
		public static readonly string DATE_ANALYSIS = "dateanalysis";
		public static readonly string ANALYSIS_DEVICE = "analizator";

		public static readonly string DATE_ANALYSISPLGF = "dateanalysisplgf";
		public static readonly string DATE_ANALYSISMAP = "dateanalysismap";
		public static readonly string DATE_ANALYSISSFLT = "dateanalysissflt";
		public static readonly string DATE_ANALYSISUAPI = "dateanalysisuapi";
		
		public static readonly string ANALYSIS_DEVICEPLGFT = "analizatorplgft";
		public static readonly string ANALYSIS_DEVICEsFLT1 = "analizatorsflt1";

		public static readonly string PLGF_MOMKEY = "plgfmom";
		public static readonly string PLGF_RAWKEY = "plgflab";
		public static readonly string MAP_RAWKEY = "maplab";

		public static readonly string SFLT1_MOMKEY = "sflt1_mom";
		public static readonly string SFLT1_RAWKEY = "sflt1_lab";
		public static readonly string UAPI_RAWKEY = "uapilab";

		public static readonly string CHECKMAP = "mapcheck";
		public static readonly string CHECKSFLT1 = "sfltcheck";
		public static readonly string CHECKPLGF = "plgfcheck";
		public static readonly string CHECKUAPI = "uapicheck";

		public static readonly string MATERNAL_HEIGHT = "matheight";

		public static readonly string MATERNAL_PREVIOUS_GA_W = "matgaw";
		public static readonly string MATERNAL_PREVIOUS_GA_D = "matgad";

		public static readonly string RADIO_PLGF = "radioplgf";
		public static readonly string RADIO_sFLT1 = "radiosflt1";

		/// <summary>
		/// Index i here must match item i of comboBoxAnalizator, comboBoxAnalizerPLGF and
		/// comboBoxsFLTAnalyzer.
		/// </summary>
		private String[] ANALYZERS = new String[]{ "Analizator BRAHMS Kryptor", "Analizator Delfia Xpress", "Analizator Roche"};

		/// <summary>
		/// Gives every key a value of the type its getter expects: 0.0 for measurements, 0 for
		/// indexes and masks, false for checks, and the current time for dates. The LR keys start
		/// at 1.0. The radio keys start at 2, which FillRender prints as the measured value with
		/// MoM in brackets.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			this[DATE_ANALYSIS] = DateTime.Now;
			this[DATE_ANALYSISMAP] = DateTime.Now;
			this[DATE_ANALYSISPLGF] = DateTime.Now;
			this[DATE_ANALYSISSFLT] = DateTime.Now;
			this[DATE_ANALYSISUAPI] = DateTime.Now;

			this[PAPPA_MOMKEY] = 0.0;
			this[HCG_MOMKEY] = 0.0;
			this[PAPPA_UmLKEY] = 0.0;
			this[HCG_UmLKEY] = 0.0;

			this[HCG_LRT21KEY] = 1.0;
			this[HCG_LRT18KEY] = 1.0;
			this[HCG_LRT13KEY] = 1.0;
			// Index 0 selects the first ANALYZERS entry, so a fresh module names that analyzer
			// until another one is chosen.
			this[ANALYSIS_DEVICE] = 0;
			this[ANALYSIS_DEVICEPLGFT] = 0;
			this[ANALYSIS_DEVICEsFLT1] = 0;
			
			this[CHECKPAPPA] = false;
			this[CHECKHCG] = false;
			this[CHECKLR] = false;

			this[CHECKMAP] = false;
			this[CHECKUAPI] = false;
			this[CHECKPLGF] = false;
			this[CHECKSFLT1] = false;

			this[RADIO_PAPPA] = 2;
			this[RADIO_HCG] = 2;

			this[MATERNAL_WEIGHT] = 0.0;
			this[MATERNAL_CHECK] = 0;
			this[MATERNAL_ETHNIC] = 0;
			
			this[PLGF_MOMKEY] = 0.0;
			this[MAP_RAWKEY] = 0.0;
			this[PLGF_RAWKEY] = 0.0;

			this[SFLT1_MOMKEY] = 0.0;
			this[SFLT1_RAWKEY] = 0.0;
			this[UAPI_RAWKEY] = 0.0;

			this[MATERNAL_PREVIOUS_GA_W] = 0; //tygodnie poprzedniej ciąży u samicy
			this[MATERNAL_PREVIOUS_GA_D] = 0; //dni poprzedniej ciąży u samicy
			this[MATERNAL_HEIGHT] = 0; //wzrost u samicy

			this[RADIO_PLGF] = 2; //Jednostki PLGF
			this[RADIO_sFLT1] = 2; //Jednostki sFLT-1
	
		}

		/// <summary>
		/// Copies values only when control is a Pappa, and any other control leaves the store
		/// unchanged. Combo SelectedIndex values are stored as they are, so -1 is saved when
		/// nothing is selected.
		/// </summary>
		public override void GetData(Control control)
		{

			if (control is Pappa)
			{
				Pappa pappa = (Pappa)control;

				this[PAPPA_MOMKEY] = pappa.pappaMom.DoubleValue;
				this[HCG_MOMKEY] = pappa.hcgMom.DoubleValue;
				this[PAPPA_UmLKEY] = pappa.pappaUl.DoubleValue;
				this[HCG_UmLKEY] = pappa.hcgUl.DoubleValue;

				this[HCG_LRT21KEY] = pappa.lrT21.DoubleValue;
				this[HCG_LRT18KEY] = pappa.lrT18.DoubleValue;
				this[HCG_LRT13KEY] = pappa.lrT13.DoubleValue;

				this[CHECKPAPPA] = pappa.checkBoxPappa.Checked;
				this[CHECKHCG] = pappa.checkBoxhcga.Checked;
				this[CHECKLR] = pappa.checkBoxLR.Checked;
				this[CHECKMAP] = pappa.checkBoxMAP.Checked;
				this[CHECKUAPI] = pappa.checkBoxuaPI.Checked;
				this[CHECKPLGF] = pappa.checkBoxPLGF.Checked;
				this[CHECKSFLT1] = pappa.checkBoxsFLT1.Checked;

				// Each radio group is stored as the int that FillRender compares with 1, 2 and 3.
				this[RADIO_PAPPA] = GetRadioData(pappa.groupBoxPappa);
				this[RADIO_HCG] = GetRadioData(pappa.groupBoxHcga);
				this[RADIO_PLGF] = GetRadioData(pappa.groupBoxPLGFT);
				this[RADIO_sFLT1] = GetRadioData(pappa.groupBoxSFLT1);

				this[MATERNAL_WEIGHT] = pappa.WeightMaternal.DoubleValue;
				// The maternal check boxes are stored as one int, which FillRender tests bit by
				// bit.
				this[MATERNAL_CHECK] = GetCheckBoxData(pappa.groupBoxMaternal);
				this[MATERNAL_ETHNIC] = pappa.comboBoxEthnic.SelectedIndex;
				
				this[MATERNAL_PREVIOUS_GA_D] = pappa.maternalPrevD.IntValue; //dni poprzedniej ciąży u samicy
				this[MATERNAL_PREVIOUS_GA_W] = pappa.maternalPrevW.IntValue; //tygodnie poprzedniej ciąży u samicy
				this[MATERNAL_HEIGHT] = pappa.HeightMaternal.IntValue; //wzrost u samicy

				this[ANALYSIS_DEVICE] = pappa.comboBoxAnalizator.SelectedIndex;
				this[ANALYSIS_DEVICEPLGFT] = pappa.comboBoxAnalizerPLGF.SelectedIndex;
				this[ANALYSIS_DEVICEsFLT1] = pappa.comboBoxsFLTAnalyzer.SelectedIndex;
				
				this[DATE_ANALYSIS] = pappa.dataBadania.Value;
				this[DATE_ANALYSISMAP] = pappa.dateTimePickerMAP.Value;
				this[DATE_ANALYSISPLGF] = pappa.dateTimePickerPLGF.Value;
				this[DATE_ANALYSISSFLT] = pappa.dateTimePickerFLT1.Value;
				this[DATE_ANALYSISUAPI] = pappa.dateTimePickerAnalyzerUapi.Value;

				this[PLGF_MOMKEY] = pappa.PLGFmom.DoubleValue;
				this[MAP_RAWKEY] = pappa.MAPraw.DoubleValue;
				this[PLGF_RAWKEY] = pappa.PLGFraw.DoubleValue;

				this[SFLT1_MOMKEY] = pappa.sFLTmom.DoubleValue;
				this[SFLT1_RAWKEY] = pappa.sFLTraw.DoubleValue;
				this[UAPI_RAWKEY] = pappa.uAPIraw.DoubleValue;
           }
		}

		/// <summary>
		/// Reverse of GetData for a Pappa control. Numbers are formatted with INV, the same
		/// provider FillRender uses. Assigning a SelectedIndex outside the combo's items, or a date
		/// outside a picker's MinDate and MaxDate, throws, so stored values must fit the controls.
		/// </summary>
		public override void SetData(Control control)
		{
			if (control is Pappa)
			{
				Pappa pappa = (Pappa)control;

				pappa.pappaMom.Text = GetDouble(PAPPA_MOMKEY).ToString(INV);
				pappa.hcgMom.Text = GetDouble(HCG_MOMKEY).ToString(INV);
				pappa.pappaUl.Text = GetDouble(PAPPA_UmLKEY).ToString(INV);
				pappa.hcgUl.Text = GetDouble(HCG_UmLKEY).ToString(INV);

				pappa.lrT21.Text = GetDouble(HCG_LRT21KEY).ToString(INV);
				pappa.lrT18.Text = GetDouble(HCG_LRT18KEY).ToString(INV);
				pappa.lrT13.Text = GetDouble(HCG_LRT13KEY).ToString(INV);

				pappa.checkBoxPappa.Checked = GetBool(CHECKPAPPA);
				pappa.checkBoxLR.Checked = GetBool(CHECKLR);
				pappa.checkBoxhcga.Checked = GetBool(CHECKHCG);
				pappa.checkBoxMAP.Checked = GetBool(CHECKMAP);
				pappa.checkBoxuaPI.Checked = GetBool(CHECKUAPI);
				pappa.checkBoxPLGF.Checked = GetBool(CHECKPLGF);
				pappa.checkBoxsFLT1.Checked = GetBool(CHECKSFLT1);

				this.SetRadioData(RADIO_PAPPA, pappa.groupBoxPappa);
				this.SetRadioData(RADIO_HCG, pappa.groupBoxHcga);
				this.SetRadioData(RADIO_PLGF, pappa.groupBoxPLGFT);
				this.SetRadioData(RADIO_sFLT1, pappa.groupBoxSFLT1);

				pappa.WeightMaternal.Text = GetDouble(MATERNAL_WEIGHT).ToString(INV);
				this.SetCheckBoxData(MATERNAL_CHECK, pappa.groupBoxMaternal);
				pappa.comboBoxEthnic.SelectedIndex = GetInt(MATERNAL_ETHNIC);

				pappa.comboBoxAnalizator.SelectedIndex = GetInt(ANALYSIS_DEVICE);
				pappa.comboBoxAnalizerPLGF.SelectedIndex = GetInt(ANALYSIS_DEVICEPLGFT);
				pappa.comboBoxsFLTAnalyzer.SelectedIndex = GetInt(ANALYSIS_DEVICEsFLT1);
				
				pappa.dataBadania.Value = GetDateTime(DATE_ANALYSIS);
				pappa.dateTimePickerFLT1.Value = GetDateTime(DATE_ANALYSISSFLT);
				pappa.dateTimePickerAnalyzerUapi.Value = GetDateTime(DATE_ANALYSISUAPI);
				pappa.dateTimePickerMAP.Value = GetDateTime(DATE_ANALYSISMAP);
				pappa.dateTimePickerPLGF.Value = GetDateTime(DATE_ANALYSISPLGF);

				pappa.PLGFmom.Text = GetDouble(PLGF_MOMKEY).ToString(INV);
				pappa.MAPraw.Text = GetDouble(MAP_RAWKEY).ToString(INV);
				pappa.PLGFraw.Text = GetDouble(PLGF_RAWKEY).ToString(INV);
				
				pappa.sFLTmom.Text = GetDouble(SFLT1_MOMKEY).ToString(INV);
				pappa.sFLTraw.Text = GetDouble(SFLT1_RAWKEY).ToString(INV);
				pappa.uAPIraw.Text = GetDouble(UAPI_RAWKEY).ToString(INV);

				// Height and the previous-pregnancy fields are read back with GetInt, to match the
				// IntValue that GetData stored.
				pappa.HeightMaternal.Text = GetInt(MATERNAL_HEIGHT).ToString(INV);
				pappa.maternalPrevW.Text = GetInt(MATERNAL_PREVIOUS_GA_W).ToString(INV);
				pappa.maternalPrevD.Text = GetInt(MATERNAL_PREVIOUS_GA_D).ToString(INV);
			}
		}


		/// <summary>
		/// Appends report text for the checked markers to render and returns that same render. Each
		/// block runs only when its check flag is set. With every flag false, only the closing
		/// period and new line are written.
		/// </summary>
		public override Render FillRender(Render render)
		{
			// The bold heading appears when at least one of the seven markers is checked. The font
			// is reset right after, so the rest of the text is not bold.
			if ( GetBool(CHECKPAPPA) || GetBool(CHECKHCG) || GetBool(CHECKLR) || GetBool(CHECKMAP) || GetBool(CHECKUAPI) || GetBool(CHECKPLGF) || GetBool(CHECKSFLT1))
			{
				render.Font(Render.DefaultBoldFont);
				render.Write("Parametry biochemiczne surowicy matki");
				render.Font(Render.DefaultFont);
			}

			// Maternal details are printed when PAPP-A or hCG uses radio choice 3, or when MAP,
			// uterine PI, PlGF or sFLT-1 is checked.
			if ((GetBool(CHECKPAPPA) && GetInt(RADIO_PAPPA) == 3)
				 || (GetBool(CHECKHCG) && (GetInt(RADIO_HCG) == 3)) 
				|| GetBool(CHECKMAP) || GetBool(CHECKUAPI) || GetBool(CHECKPLGF) || GetBool(CHECKSFLT1))
			{
	
				// v is the comboBoxEthnic index. Values 0 to 4 map to a name. Any other value,
				// such as -1 when nothing is selected, leaves o empty, and the text is written
				// with a blank group.
				int v = GetInt(MATERNAL_ETHNIC);
				String o = "";

				if (v == 0)
					o = "kaukaska";
				else if (v == 1)
					o = "afro-karaibska";
				else if (v == 2)
					o = "południowo azjatycka";
				else if (v == 3)
					o = "mieszana";
				else if (v == 4)
					o = "wschodnio azjatycka";

				render.Write(",grupa etniczna matki: " + o + ",");
				
				// A weight of 30 kg or less, or a height of 30 cm or less, including the 0 defaults
				// from Initialize, is treated as not entered and is left out of the report.
				if (GetDouble(MATERNAL_WEIGHT) > 30)
						render.Write(" waga matki: " + Math.Round(GetDouble(MATERNAL_WEIGHT)).ToString(INV) + " kg, ");

				if (GetDouble(MATERNAL_HEIGHT) > 30)
						render.Write(" wzrost matki: " + Math.Round(GetDouble(MATERNAL_HEIGHT)).ToString(INV) + " cm, ");

 				// n is the maternal check-box mask. (n | b) == n holds exactly when every bit of b
 				// is already set in n. For example, n = 5 (1 + 4) writes the smoker text, then the
 				// later-birth text because bit 2 is clear, then the IVF text.
 				int n = GetInt(MATERNAL_CHECK);

				if ((n | 1) == n)
				    render.Write("paląca, ");
				else
				    render.Write("niepaląca, ");

				if ((n | 2) == n)
	                render.Write("pierwszy poród, ");
				else
					render.Write("kolejny poród, ");


				if ((n | 4) == n)
					render.Write("zapłodnienie IVF.");
				else
					render.Write("zapłodnienie spontaniczne.");

				// The later bits only add text when set and have no "absent" wording. Bit 32 is
				// written after bit 128.
				if ((n | 8) == n)
					render.Write("chronic hypertension, ");

				if ((n | 16) == n)
					render.Write("Diabetes type I, ");

				if ((n | 64) == n)
					render.Write("Diabetes type II, ");

				if ((n | 128) == n)
					render.Write("Systemic lupus erythematosus, ");

				if ((n | 32) == n)
					render.Write("Anti-phospholipid syndrome, ");

				// A clear bit 2 means a later birth, and only then are the bit 256 flag and the
				// stored age of the previous pregnancy written, as weeks+days. For example, weeks
				// 38 and days 2 print "38+2".
				if ((n | 2) != n)
				{
					if ((n | 256) == n)
						render.Write("PE w poprzedniej ciąży, ");
					
	                render.Write("wiek ciąży przy porodzie: " + GetInt(MATERNAL_PREVIOUS_GA_W).ToString() + "+" + GetInt(MATERNAL_PREVIOUS_GA_D).ToString() );
					
				}

			}

			// PAPP-A and hCG share one sample date and one analyzer, which are written once when
			// either marker is checked.
			if (GetBool(CHECKPAPPA) || GetBool(CHECKHCG))
			{
				render.Write("Data pobrania próbek: " + GetDateTime(DATE_ANALYSIS).ToShortDateString());
				render.Write(" ");
				// ANALYZERS is indexed by the combo box SelectedIndex. Its entries must stay in
				// the same order as the combo box items, or the report names a different analyzer.
				// -1, saved when no analyzer is chosen, names none.
				if (GetInt(ANALYSIS_DEVICE) >= 0)
					render.Write(ANALYZERS[GetInt(ANALYSIS_DEVICE)]);
				render.Write(".");
		    }

			if (GetBool(CHECKPAPPA))
			{
				render.Write("Data pobrania próbek: " + GetDateTime(DATE_ANALYSIS).ToShortDateString());

				render.Write("PAPPA-A: ");

				// Radio choice 2 prints the measured value in IU/l with MoM in brackets, and 1
				// prints MoM only. Any other value, including 3, prints nothing after the label.
				int h = GetInt(RADIO_PAPPA);
				if (h == 2)
				{
					render.Write(GetDouble(PAPPA_UmLKEY).ToString(INV) + " IU/l (" + GetDouble(PAPPA_MOMKEY).ToString(INV) + " MoM)");
				}
				else if (h == 1)
				{
					render.Write(GetDouble(PAPPA_MOMKEY).ToString(INV) + " MoM");
				}

				// The separating comma is written only when an hCG block follows.
				if (GetBool(CHECKHCG))
					render.Write(", ");
			}
			
			if (GetBool(CHECKHCG))
			{
				render.Write("Wolna ß-hCG: ");


				// Uses the same radio rule as PAPP-A: 2 prints both values, 1 prints MoM only, and
				// anything else prints nothing after the label.
				int h = GetInt(RADIO_HCG);
				if (h == 2)
				{
					render.Write(GetDouble(HCG_UmLKEY).ToString(INV) + " IU/l (" + GetDouble(HCG_MOMKEY).ToString(INV) + " MoM)");
				}
				else if (h == 1)
				{
					render.Write(GetDouble(HCG_MOMKEY).ToString(INV) + " MoM");
				}


			}

			if (GetBool(CHECKLR))
			{
				// The three LR values are joined with slashes. With the Initialize defaults of
				// 1.0, the line reads "1/1/1".
				render.Write("Ryzyko lab. T21/T18/T13: " + GetDouble(HCG_LRT21KEY).ToString(INV) + "/" + GetDouble(HCG_LRT18KEY).ToString(INV) + "/" + GetDouble(HCG_LRT13KEY).ToString(INV));
			}

			// PlGF has its own sample date, analyzer index and radio choice, read through the PlGF
			// keys. The measured value is printed without a unit.
			if (GetBool(CHECKPLGF))
			{

				render.Write("PLGF: ");
				render.Write("Data pobrania próbek: " + GetDateTime(DATE_ANALYSISPLGF).ToShortDateString());
				render.Write(" ");
				// As with the shared analyzer, a saved -1 names no analyzer. The index must stay
				// within ANALYZERS.
				if (GetInt(ANALYSIS_DEVICEPLGFT) >= 0)
					render.Write(ANALYZERS[GetInt(ANALYSIS_DEVICEPLGFT)]);
				render.Write(".");
				int h = GetInt(RADIO_PLGF);
				if (h == 2)
				{
					render.Write(GetDouble(PLGF_RAWKEY).ToString(INV) + " (" + GetDouble(PLGF_MOMKEY).ToString(INV) + " MoM)");
				}
				else if (h == 1)
				{
					render.Write(GetDouble(PLGF_MOMKEY).ToString(INV) + " MoM");
				}
				render.Write(", ");


			}

			// MAP has no analyzer and no radio choice, so only its date and measured value are
			// written.
			if (GetBool(CHECKMAP))
			{
				render.Write("Mean arterial pressure: ");
				render.Write("Data pobrania próbek: " + GetDateTime(DATE_ANALYSISMAP).ToShortDateString());
				render.Write(".");
	            render.Write(GetDouble(MAP_RAWKEY).ToString(INV));
				render.Write(", ");

			}

			// Follows the PlGF pattern, using the sFLT-1 date, analyzer index and radio keys.
			if (GetBool(CHECKSFLT1))
			{

				render.Write("sFLT-1: ");

				render.Write("Data pobrania próbek: " + GetDateTime(DATE_ANALYSISSFLT).ToShortDateString());
				render.Write(" ");
				if (GetInt(ANALYSIS_DEVICEsFLT1) >= 0)
					render.Write(ANALYZERS[GetInt(ANALYSIS_DEVICEsFLT1)]);
				render.Write(".");
				int h = GetInt(RADIO_sFLT1);
				if (h == 2)
				{
					render.Write(GetDouble(SFLT1_RAWKEY).ToString(INV) + " (" + GetDouble(SFLT1_MOMKEY).ToString(INV) + " MoM)");
				}
				else if (h == 1)
				{
					render.Write(GetDouble(SFLT1_MOMKEY).ToString(INV) + " MoM");
				}
				render.Write(", ");

			}

			// Follows the MAP pattern: only a date and a measured value, with no analyzer and no
			// unit choice.
			if (GetBool(CHECKUAPI))
			{
				render.Write("Mean uterine artery PI: ");

				render.Write("Data pobrania próbek: " + GetDateTime(DATE_ANALYSISUAPI).ToShortDateString());
				render.Write(".");

				render.Write(GetDouble(UAPI_RAWKEY).ToString(INV));
				render.Write(", ");

			}

			// The closing period and new line are always written, even when no block above
			// produced text.
			render.Write(".");
			render.NewLine();
			return render;
		}
      
	}

}
