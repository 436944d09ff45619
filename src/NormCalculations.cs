/*
 * Looks up age-group norms from CSV text resources and compares the current patient's results in
 * Main.TestResults against them. Every lookup goes through Read_CSV_file_into_datatable, which
 * turns a resource string into an all-integer DataTable, and PatientAge[0] is used directly as the
 * row index. The qualifier methods return rows of the form "label & symbol & count & norm & mark",
 * where Get_significance_string puts checkedBox in the mark column.
 * Calculate_SSW_A_Pattern_Results sets A_Pattern_SSW, which
 * SSW_qualifier_significance_calculations reads, so it must run first for the Type-A row to be
 * current.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using System.Data;
using System.Data.Sql;

namespace APDTestSoftware
{
	public class NormCalculations
	{
		public int[] Calculate_SSW_Error_Norm()
		{ 
			// Returns columns 1 through 5 of the patient's age row; column 0 is skipped.
			int[] NormsList = new int[5]; 	
			DataTable dtSSW = Read_CSV_file_into_datatable(Properties.Resources.SSW_NOE_Analysis_Norms);
			int[] patient_age = new int[3];
			// Array.Copy throws if PatientAge holds fewer than 3 elements.
			Array.Copy(Main.TestResults.CurrentPatient.PatientAge, patient_age, 3);
			for (int i = 0; i <= 4; i++)
			{
				// The cast succeeds because the reader types every column as int.
				NormsList[i] = (int)dtSSW.Rows[patient_age[0]][i + 1]; 
			}
			return NormsList;
		} //Calculate_SSW_Error_Norms() ends 
		public int Calculate_Ear_Effect_Norm()
		{
			int normValue;
			normValue=0;
			DataTable dtEarEffect;
			dtEarEffect = Read_CSV_file_into_datatable(Properties.Resources.Ear_Effect_Norms);
			// The sign of ee[2] picks the column: negative reads column 1, positive reads column
			// 2, and zero leaves normValue at 0. For example, ee[2] = -3 returns column 1 of the
			// age row.
			int[] ee = new int[5]; Array.Copy(Main.TestResults.SSWEarEffect, ee, 5);
			
			int[] patient_age = new int[3]; Array.Copy(Main.TestResults.CurrentPatient.PatientAge, patient_age, 3);
			if (ee[2] < 0) 
			{
				normValue = (int)dtEarEffect.Rows[patient_age[0]][1]; 
			}
			
			if (ee[2] > 0) 
			{
				normValue = (int)dtEarEffect.Rows[patient_age[0]][2]; 
			}
			
			return normValue;
		} //Calculate_SSW_Ear_Effect_Norms()
		public int Calculate_Order_Effect_Norm()
		{int normValue;
			normValue=0;
			DataTable dtOrderEffect;
			dtOrderEffect = Read_CSV_file_into_datatable(Properties.Resources.Order_Effect_Norms);
			// Same scheme as the ear-effect norm, keyed on the sign of oe[6]; SSWOrderEffect needs
			// at least 9 elements for the copy.
			int[] oe = new int[9]; Array.Copy(Main.TestResults.SSWOrderEffect, oe, 9); 
			
			int[] patient_age = new int[3]; Array.Copy(Main.TestResults.CurrentPatient.PatientAge, patient_age, 3);
			if (oe[6] < 0) 
			{
				normValue = (int)dtOrderEffect.Rows[patient_age[0]][1]; 
			}
			
			if (oe[6] > 0) 
			{
				normValue = (int)dtOrderEffect.Rows[patient_age[0]][2]; 
			}
			return normValue;
		} //Calculate_SSW_Order Norms() ends 
		public bool Check_SSW_back_to_back_error(int wIndex)
		{
			bool btbError = false;
			string [] recorded = Main.TestResults.SSWResults[wIndex].WordsRecorded;
			string [] test = Main.TestResults.SSWResults[wIndex].WordsList;
			int [] q_corr = Main.TestResults.SSWResults[wIndex].Correctness;
			// Returns false when every recorded entry is null or empty, whatever the correctness
			// flags say.
			if (recorded.All(r => string.IsNullOrEmpty(r))==true)
				{btbError = false; return btbError;} 
			else
			{
				string [] answers = new string[4]{"","","",""};
					for (int i = 0; i < 4; i++)
                    {answers[i] = (q_corr[i] == 0) ? test[i] : (!string.IsNullOrEmpty(recorded[i])) ? recorded[i] : "";}
                string[] answersOnly=answers.Where(x => !String.IsNullOrEmpty(x.Trim())).ToArray();
                if (answersOnly.Length == 0) { btbError = false; return btbError; }
                else if (answersOnly.Length != answersOnly.Distinct().Count()) { btbError = true; }
            }
		return btbError;
		}//Check_SSW_back_to_back_error() ends

		public int [] Calculate_SSW_A_Pattern_Results()
		{ 
			// Stays {-99, -99} with A_Pattern_SSW false unless element [1] of the left or right
			// sums is the overall maximum.
			int [] highest_score_statistics = {-99, -99};
			bool Type_A_Pattern = false;
			
			int [] split_left = Main.TestResults.SSW_Left_Table_Sums;
			int [] split_right = Main.TestResults.SSW_Right_Table_Sums;
			
			int [] split_conc = split_left.Concat(split_right).ToArray(); 
			// IndexOf finds only the first occurrence of the maximum, so a tied second maximum
			// counts as the next highest and gives a difference of 0.
			int max_array_position_conc = System.Array.IndexOf(split_conc, split_conc.Max()); //Get the index (position) of the highest score including the targeted ear score.
			
			if (split_conc.Max() == split_left[1] || split_conc.Max() == split_right[1]) //Only check the Type A signs if the Targeted Ear is the higest score.
			{
			
				int Targeted_Ear, Non_Targeted_Ear, Type_A_Difference;
				Targeted_Ear = Math.Max(split_left[1], split_right[1]);
				int Next_Highest_Score = split_conc[0];
				
				for (int j = 1; j < split_conc.Length; j++)
				{
					if (split_conc[j] > Next_Highest_Score && j != max_array_position_conc) //Get the highest score of the remaining tests, skipping the position of the highest score.
					{
						Next_Highest_Score = split_conc[j];
					}
				}
				Non_Targeted_Ear = Next_Highest_Score;
				
				// Example: left {10,14,9} and right {8,12,7} give a maximum of 14 at index 1,
				// equal to left[1], and a next highest of 12, so the difference is 2. That
				// difference is then compared with the norm from column 1.
				Type_A_Difference = Targeted_Ear - Non_Targeted_Ear;
				
				
				DataTable dt = Read_CSV_file_into_datatable(Properties.Resources.A_Pattern_Norms);
				int group_index = Main.TestResults.CurrentPatient.PatientAge[0]; /*group_index is based on Norms and not the current UI age groups*/
				int Type_A_Norm_Value = (int)dt.Rows[group_index][1];
				if (Type_A_Difference >= Type_A_Norm_Value) {Type_A_Pattern = true;}
				
				highest_score_statistics = new int[]{Type_A_Difference, Type_A_Norm_Value};
				
			}// Outer IF condition.
			
			Main.TestResults.A_Pattern_SSW = Type_A_Pattern;
			return highest_score_statistics;
		} //Calculate_SSW_A_Pattern_Results() ends 
		
		public int[] Calculate_norms_for_PS_QualtQuantScores()
		{
			int[] norms = new int[2];
			DataTable dt= Read_CSV_file_into_datatable(Properties.Resources.Phonemic_Synthesis_Norms);
			int[] patient_age= new int[3]; Array.Copy(Main.TestResults.CurrentPatient.PatientAge, patient_age, 3);
			// Columns 1 and 2 of the Phonemic_Synthesis_Norms row;
			// PS_qualifier_significance_calculations reads columns 3 to 11 of the same table.
			norms[0] = (int)dt.Rows[patient_age[0]][1];
			norms[1]  = (int)dt.Rows[patient_age[0]][2];

			return norms;
		}

		/// <summary>
		/// Returns 1 when |result| &gt;= |norm|, otherwise 0. For example, result -4 and norm 3
		/// give 1. This test is inclusive, unlike the strict test in Get_significance_string.
		/// </summary>
		public int Calculate_effect_significance(int result, int norm)
		{   int significance =0;
			int absresult = Math.Abs(result);
			int absnorm = Math.Abs(norm);
			if (absresult >= absnorm)
				{significance = 1;} //the effect was significant.
			return significance;
		} //Calculate_ear_order_effect_Significance() ends 
		private DataTable Read_CSV_file_into_datatable(string csvfileString)
		{
			// The first line supplies the headers, and every column is typed int.
			DataTable csvData = new DataTable(); var lines = csvfileString.Replace("\r\n", "\n").Split("\n".ToCharArray()); string[] headers = lines[0].Split(',');
			for (int i = 0; i < headers.Length; i++) { csvData.Columns.Add(headers[i], typeof(int)); }
			for (int i = 0; i < lines.Length - 2; i++) 
			{
				int[] integerValues = Array.ConvertAll(lines[i + 1].Split(','), s => int.Parse(s));
				var newRow = csvData.NewRow(); for (int j = 0; j < headers.Length; j++) { newRow[j] = integerValues[j]; } csvData.Rows.Add(newRow); 
			}
			return csvData;
		} //returns csv data file as datatable.

		//code for perseveration error check
		public bool Check_perseveration_error(string currentword, string TestType, int wIndex)
		{
			// Returns true if currentword occurs among earlier answers. Only the "SSW" and "PS35"
			// test types are handled, and any other TestType returns false.
			bool persev_error = false;
			if (string.Equals(TestType, "SSW"))
			{
				if (wIndex <= 4) {return false; }
				// For SSW, scans items from max(4, wIndex-20) to wIndex-1. For example, wIndex 30
				// scans items 10 through 29.
				const int window_size = 20; int start = Math.Max(4, wIndex - window_size);
				List<string> List_to_check = new List<string>();
				for (int i = start; i <= (wIndex - 1); i++)
				{
					for (int j = 0; j <= 3; j++)
					{
						if (Main.TestResults.SSWResults[i].Correctness[j] == 0)
						{List_to_check.Add(Main.TestResults.SSWResults[i].WordsList[j].ToLower());}
						else if (Main.TestResults.SSWResults[i].Correctness[j] == 1 && !string.IsNullOrEmpty(Main.TestResults.SSWResults[i].WordsRecorded[j]))
						{List_to_check.Add(Main.TestResults.SSWResults[i].WordsRecorded[j].ToLower());}
					}//for (int j=0, j<= 3, j++) ends
				}// for (int i= start; i <= (wIndex-1); i++) ends
				// The list is lowercased but currentword is not, so an uppercase currentword does
				// not match.
				if (List_to_check.Contains(currentword)) {return true;}

			} //if (string.Equals(TestType,"SSW")) ends
			
			if (string.Equals(TestType, "PS35"))
			{
				if (wIndex <= 4) { return false; }
				const int window_size = 4;
				// For PS35, window_size only sets a fixed starting item of 4, so every item from 4
				// to wIndex-1 is scanned, without lowercasing.
				int start  = window_size;
				List<string> List_to_check = new List<string>();
				for (int i = start; i <= (wIndex - 1); i++)
				{
					if (Main.TestResults.PS35Results[i].Correctness) 
						{List_to_check.Add(Main.TestResults.PS35Results[i].TestWord);}
					else
						{List_to_check.Add(Main.TestResults.PS35Results[i].RecordedWord);}
				}
				if (List_to_check.Contains(currentword)) {return true;}
			}
			
			return persev_error;
			
		} //Check_perseveration_error() check ends.
		
		public string[] W22_qualifier_significance_calculations(string TestType)
		{   
			//General Code Used to Check Significance of the qualitative errors in SSW and W22.
			string [] data= new string[]{"Delay & x & ", "Long delay & xx & ", "Integrated delay & I-x & "};
			List <SQNResult> SpQuiet = Main.TestResults.SpQuietResults; 
			List <SQNResult> SpNoise = Main.TestResults.SpNoiseResults;
			
			int[] qualifier_counts = new int[4];
			int[] NormCompare= new int[]{50, 50, 50, 50};
				
			switch (TestType)
			{
				case "Quiet":
				for (int Wc = 0; Wc < SpQuiet.Count; Wc+=1)
				{
					// DelayLevel must be 0 to 3 or the increment throws. Any TestType other than
					// "Quiet" or "Noise" leaves every count at zero.
					qualifier_counts[SpQuiet[Wc].DelayLevel]+=1;
				}//Completed delay flag check.
				break;
			
				case "Noise":
				for (int Wc = 0; Wc < SpNoise.Count; Wc+=1)
				{
					qualifier_counts[SpNoise[Wc].DelayLevel]+=1;
				}//Completed delay flag check.
				break;
			}//switch(TestType) into quiet or noise.
			
			for (int l = 0; l <= 2; l+=1)
			{
				// Levels 1 to 3 fill rows 0 to 2, and level 0 is never reported. Every norm is a
				// fixed 50, so 2 level-1 delays gives "Delay & x & 2 & & " with no mark.
				string sign = Get_significance_string(qualifier_counts[l+1], NormCompare[l+1]);
				data[l]+= (qualifier_counts[l+1]).ToString() + " & & " + sign;
			}
			return data;
			
		} //W22_qualifier_significance_calculations() ends.
		
		public string[] W22_Interaural_Difference_Norms()
		{ //defined for use in RTF Generator.
			
			// Returns only label prefixes, with no values appended.
			string[] data= new string[]{"Quiet-Noise Difference, Right (QND-R), ", "Quiet-Noise Difference, Left (QND-L), ", "Speech-in-Noise Interaural Difference, "};
			return data;
		} //W22_Interaural_Difference_Norms() is done.
		
		public string[] SSW_qualifier_significance_calculations()
		{   
			//General Code Used to Check Significance of the qualitative errors in SSW.
			string [] data= new string[]{"Delay & x & ", 
			"Long delay & xx & ", 
			"Integrated delay & I-x & ",
			"Perseveration & P & ", 
			"Quick response & Q & ",
			"Quiet rehearsal & QR & ", 
			"Smush & SM & ",
			"Tongue twister word & TTW & ", 
			"Back-to-Back response & BTB & ", 
			"Are you ready? & AYR & ", 
			"Yes & Y & ", 
			"Staccato response & SR & ", 
			"Reversals & R & ", 
			"Type-A pattern & A & "};
				
			List <SSWResult> SSWResults = Main.TestResults.SSWResults;
			int[] qualifier_counts = new int[12];
			int[] NormCompare= new int[12];
			
			for(int i=0; i<SSWResults.Count;i++)
			{
				for (int j=0; j < 4; j+=1){if (SSWResults[i].DelayLevel[j] != 0)
				{qualifier_counts[(SSWResults[i].DelayLevel[j])-1]+=1;}}//delay flag check.
				// CardinalResponses codes 0 to 4 and 8 fill counts 3 to 8, and Reinstructions
				// codes 0 to 2 fill counts 9 to 11.
				qualifier_counts[3] += SSWResults[i].CardinalResponses.Where(x => x == 0).Count(); //Perseveration Count;
				qualifier_counts[4] += SSWResults[i].CardinalResponses.Where(x => x == 1).Count(); //Quick response count
				qualifier_counts[5] += SSWResults[i].CardinalResponses.Where(x => x == 2).Count(); //QuietRehearsal count
				qualifier_counts[6] += SSWResults[i].CardinalResponses.Where(x => x == 3).Count(); //Smush count
				qualifier_counts[7] += SSWResults[i].CardinalResponses.Where(x => x == 4).Count(); //TTW count
				qualifier_counts[8] += SSWResults[i].CardinalResponses.Where(x => x == 8).Count(); //BTB count
				qualifier_counts[9] += SSWResults[i].Reinstructions.Where(x => x == 0).Count(); //AYR count
				qualifier_counts[10] += SSWResults[i].Reinstructions.Where(x => x == 1).Count(); //YES count
				qualifier_counts[11] += SSWResults[i].Reinstructions.Where(x => x == 2).Count(); //Staccato count
			}
			
			DataTable dt= Read_CSV_file_into_datatable(Properties.Resources.SSW_Qualifiers_Norms);
			int patient_age = Main.TestResults.CurrentPatient.PatientAge[0];
			
			for (int l = 0; l < 12; l+=1)
			{
				if (l < 2) //Norm extraction for the Delay Signs
					{NormCompare[l]=(int)dt.Rows[patient_age][l+1];}
				// Count l takes its norm from column l+1; column 3 is never read, and
				// NormCompare[2] stays 0.
				if (l > 2 && l < 12) //Norms extraction for the Clicker Responses.
					{NormCompare[l] = (int)dt.Rows[patient_age][l+1];}
				if (l == 2) {data[l] += (qualifier_counts[l]).ToString() +  " & & ";} //integrated delay has no norm, so it is just the count.
				else {data[l] += (qualifier_counts[l]).ToString() + " & " + NormCompare[l].ToString() + " & " + Get_significance_string(qualifier_counts[l], NormCompare[l]);}
			} //qualitative Summary table1 loop0

			//Separately calculate Norm and Significance for Reversals:
			int Reversals = Main.TestResults.SSWReversalsCount;
			double Rev_Norm = 0.0;
			double[] Rev_Norms = new double[] {0.7, 3.9, 3.8, 3.7, 1.2, 1.2, 1.4};
            // patient_age is read here as an age value rather than a row number. For example, 7
            // gives Rev_Norms[2] = 3.8. Ages outside 5 to 69 keep the norm at 0.0, so any reversal
            // is marked.
            if (patient_age >= 5 && patient_age <= 11) { Rev_Norm = Rev_Norms[patient_age - 5]; }
            if (patient_age >= 12 && patient_age <= 59) { Rev_Norm = 0.7; }
            if (patient_age >= 60 && patient_age <= 69) { Rev_Norm = 3.7; }
			data[12] += (Reversals).ToString() + " & " + Rev_Norm.ToString()  + " & " + Get_significance_string(Reversals, Rev_Norm);
			
			//Getting the Significance for the A_Pattern_SSW:
			string apPatSig = "";
			// This row reflects whatever the last Calculate_SSW_A_Pattern_Results call stored.
			if (Main.TestResults.A_Pattern_SSW == true) {apPatSig = checkedBox;}
			data[13] += " & & " + apPatSig;
			
			return data;
		} //SSW_qualifier_significance_calculations() ends
		
		public string[] PS_qualifier_significance_calculations(){   //This routine will calculate norms for Phonemic Synthesis.
			//A separate code is used because of the underlying differences in the qualifier variables b/w the two.
			string[] data = new string[]{"Delay & x & ", "Long delay & xx & ", "Quick response & Q & ", "Quiet rehearsal & QR & ", "Nonfused & NF & ", "Reversals & Rev & ", "O/L decoding & OL & ", "Perseveration & P & ", "Omit 1$^{st}$ sound & T & "};
			int[] qualifier_counts = new int[9];
			List <PS35Result> PS35 = Main.TestResults.PS35Results;
			int patient_age = Main.TestResults.CurrentPatient.PatientAge[0];
			DataTable dt= Read_CSV_file_into_datatable(Properties.Resources.Phonemic_Synthesis_Norms);
			int[] NormCompare= new int[9];
			for (int j = 0; j < 9; j++)
                {
				// Sums Qualifiers[j] over the first 29 results, so PS35Results needs at least 29
				// entries.
				for (int i = 0; i < 29; i++)
                {
                    qualifier_counts[j] = qualifier_counts[j]+ PS35[i].Qualifiers[j];
                }	
                NormCompare[j] = (int)dt.Rows[patient_age][j+3];
				// The perseveration row shows only the count, even though its norm was read.
				if (j == 7) {data[j] = data[j] + (qualifier_counts[j]).ToString() + " & & ";}
				else {
                    data[j] = data[j] + (qualifier_counts[j]).ToString() + " & " + NormCompare[j].ToString() + " & " + Get_significance_string(qualifier_counts[j], NormCompare[j]);}
				}

			return data;
		} //PS35 subroutine Qualifiers and significance calculation ends.
		
		/// <summary>
		/// LaTeX markup that overlays a check mark on a square; it is placed in the mark column of
		/// significant rows.
		/// </summary>
		public string checkedBox = @"\mbox{\ooalign{$\checkmark$\cr\hidewidth$\square$\hidewidth\cr}}";
		public string uncheckedBox = @"$\Box$";
		
        private string Get_significance_string(double count, double norm)
		{
			string sign;
            // The test is strict greater-than, so a count equal to the norm is unmarked. The
            // double parameters let int counts compare against fractional norms such as 0.7.
            if (count > norm) { sign = checkedBox; }
            else { sign = ""; }
            return sign;
		}
	}//NormCalculations class ends.
}//namespace ends.
