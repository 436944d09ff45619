/*
 * Shows two questionnaires as editable grids and keeps their answers in the shared
 * Main.TestResults object, in either child or adult wording. On Load, Set_datagrid_tables_layout
 * creates one grid row per statement and styles the heading rows; the category radio button is
 * then set from Main.TestResults.IsQCategoryAdult, and Populate_data_from_loaded_file_object ticks
 * boxes from the stored responses. isFormLoadEvent stays true through all of this, so the cell
 * handlers ignore these programmatic changes. After Load, each click on a check box is committed
 * at once, and the CellValueChanged handlers write the row's text, numeric response and comment
 * back into Main.TestResults, keep at most one box ticked per row and recount the summary totals.
 * Initialize_questionnaire_data_objects sizes the result arrays to match the statement arrays, and
 * the grid loops rely on those arrays existing with at least that many entries; the Save and Menu
 * buttons write everything out through SavePrintClass.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace APDTestSoftware
{
    public partial class QuestionnairesForms : Form
    {
        public QuestionnairesForms()
        {
            // Creates both grids with their columns and wires the Load, click and CellValueChanged
            // handlers; the grids have no rows until Load calls Set_datagrid_tables_layout. Field
            // initializers run before this body, so the statement arrays are already filled by
            // then.
            InitializeComponent();
        }

        /// <summary>
        /// True from construction until the end of QuestionnairesForms_Load. While it is true, both
        /// CellValueChanged handlers return at once, so filling the grids neither overwrites
        /// Main.TestResults nor recounts the summaries.
        /// </summary>
        public bool isFormLoadEvent = true;

        /// <summary>
        /// Child wording of the Buffalo Model statements, one grid row each, 63 entries at the
        /// indices marked. Entries 0, 7, 17, 22, 29, 34, 41, 45 and 53 are headings and match
        /// bmqRowsToCompress. The ranges in Calculate_BMQ_Response_Summary are fixed indices into
        /// this order, so inserting or removing an entry shifts every range.
        /// </summary>
        public string[] Buffalo_Model_Questionnaire_Child_Questions =
        {
            "Please indicate if your child is currently receiving or has received any of the following services",           //0       
            "Auditory training",                                                                                            //1            
            "Speech therapy",                                                                                               //2            
            "Phonological awareness training",                                                                              //3
            "Special phonics training",                                                                                     //4
            "Special help with reading",                                                                                    //5
            "Sensory-integration training",                                                                                 //6   
            "DECODING (Please mark YES if the statement applies to you or NO if not a problem)",                            //7
            "My child has a problem saying speech sounds",                                                                  //8
            "My child has a problem understanding language",                                                                //9
            "My child has a problem understanding spoken instructions",                                                     //10
            "My child has a problem reading aloud",                                                                         //11
            "My child has a problem with phonics",                                                                          //12
            "My child has a problem with spelling",                                                                         //13
            "My child responds slowly/delayed to spoken language",                                                          //14
            "My child has a problem learning a foreign language",                                                           //15
            "My child speaks slowly",                                                                                       //16
            "NOISE (Please mark YES if the statement applies to you or NO if not a problem)",                               //17
            "My child is hyper-sensitive to noise",                                                                         //18
            "My child is distracted by noise",                                                                              //19
            "My child struggles to understand speech in noise",                                                             //20
            "My child is noisy/makes more noise in comparison to their peers",                                              //21
            "MEMORY (Please mark YES if the statement applies to you or NO if not a problem)",                              //22
            "My child responds quickly at times",                                                                           //23
            "My child frequently interrupts others talking",                                                                //24
            "My child has a problem with reading comprehension",                                                            //25
            "My child speaks quickly",                                                                                      //26
            "My child forgets things they have been told",                                                                  //27
            "My child has a problem remembering spoken instructions",                                                       //28
            "VARIOUS (Please mark YES if the statement applies to you or NO if not a problem)",                             //29
            "My child has a problem paying attention",                                                                      //30
            "My child has a problem using language",                                                                        //31
            "My child has ADHD/ADD",                                                                                        //32
            "My child has anxiety, e.g. new situations",                                                                    //33
            "INTEGRATION (Please mark YES if the statement applies to you or NO if not a problem)",                         //34
            "My child has extremely poor handwriting",                                                                      //35
            "My child has a problem integrating auditory and visual information",                                           //36
            "My child has significant reading/spelling difficulties",                                                       //37
            "My child has significant visual perception difficulties",                                                      //38
            "My child sometimes has very long response delays",                                                             //39
            "My child has dyslexia",                                                                                        //40
            "ORGANIZATION (Please mark YES if the statement applies to you or NO if not a problem)",                        //41
            "My child has a problem keeping things organized",                                                              //42
            "My child has a problem sequencing verbal items/information",                                                   //43
            "My child is messy/tends to lose things",                                                                       //44
            "AUDITORY PROCESSING (Please mark YES if the statement applies to you or NO if not a problem)",                 //45
            "My child has a history of ear infection/ear fluid",                                                            //46
            "My child has a problem understanding what is said",                                                            //47
            "My child has a learning disability",                                                                           //48
            "My child has a problem following spoken instructions",                                                         //49
            "My child has an intellectual disability",                                                                      //50
            "My child has had a head injury",                                                                               //51
            "My child has autism or a related problem",                                                                     //52
            "GENERAL (Please mark YES if the statement applies to you or NO if not a problem)",                             //53
            "My child is hypersensitive to touch",                                                                          //54
            "My child has a problem maintaining eye contact with the speaker",                                              //55
            "My child has a problem with long term memory",                                                                 //56
            "My child has a psychological problem",                                                                         //57
            "My child has a behaviour problem",                                                                             //58
            "My child has a problem coordinating body movements",                                                           //59
            "My child may have allergies",                                                                                  //60
            "My child has a problem learning math concepts",                                                                //61
            "My child has a hearing problem"                                                                                //62
        };

        /// <summary>
        /// Adult wording, index for index with the child array. Set_datagrid_tables_layout sizes
        /// the grid from the child array's length, and the radio handlers write both arrays into
        /// the same rows, so both arrays must keep 63 entries in the same order.
        /// </summary>
        public string[] Buffalo_Model_Questionnaire_Adult_Questions =
        {
            "Please indicate if you are currently receiving or have received any of the following services",                //0            
            "Auditory training",                                                                                            //1            
            "Speech therapy",                                                                                               //2            
            "Phonological awareness training",                                                                              //3
            "Special phonics training",                                                                                     //4
            "Special help with reading",                                                                                    //5
            "Sensory-integration training",                                                                                 //6
            "DECODING (Please mark YES if the statement applies to you or NO if not a problem)",                            //7
            "I have a problem saying speech sounds",                                                                        //8
            "I have a problem understanding language",                                                                      //9
            "I have a problem understanding spoken instructions",                                                           //10
            "I have a problem reading aloud",                                                                               //11
            "I have a problem with phonics",                                                                                //12
            "I have a problem with spelling",                                                                               //13
            "I respond slowly/delayed to spoken language",                                                                  //14
            "I have a problem learning a foreign language",                                                                 //15
            "I speak slowly",                                                                                               //16
            "NOISE (Please mark YES if the statement applies to you or NO if not a problem)",                               //17
            "I am hyper-sensitive to noise",                                                                                //18
            "I am distracted by noise",                                                                                     //19
            "I struggle to understand speech in noise",                                                                     //20
            "I am noisy/make more noise in comparison to my peers",                                                         //21
            "MEMORY (Please mark YES if the statement applies to you or NO if not a problem)",                              //22
            "I respond quickly at times",                                                                                   //23
            "I frequently interrupt others talking",                                                                        //24
            "I have a problem with reading comprehension",                                                                  //25
            "I speak quickly",                                                                                              //26
            "I forget things they have been told",                                                                          //27
            "I have a problem remembering spoken instructions",                                                             //28
            "VARIOUS (Please mark YES if the statement applies to you or NO if not a problem)",                             //29
            "I have a problem paying attention",                                                                            //30
            "I have a problem using language",                                                                              //31
            "I have ADHD/ADD",                                                                                              //32
            "I have anxiety, e.g. new situations",                                                                          //33
            "INTEGRATION (Please mark YES if the statement applies to you or NO if not a problem)",                         //34
            "I have extremely poor handwriting",                                                                            //35
            "I have a problem integrating auditory and visual information",                                                 //36
            "I have significant reading/spelling difficulties",                                                             //37
            "I have significant visual perception difficulties",                                                            //38
            "I sometimes have very long response delays",                                                                   //39
            "I have dyslexia",                                                                                              //40
            "ORGANIZATION (Please mark YES if the statement applies to you or NO if not a problem)",                        //41
            "I have a problem keeping things organized",                                                                    //42
            "I have a problem sequencing verbal items/information",                                                         //43
            "I am messy/tends to lose things",                                                                              //44
            "AUDITORY PROCESSING (Please mark YES if the statement applies to you or NO if not a problem)",                 //45
            "I have a history of ear infection/ear fluid",                                                                  //46
            "I have a problem understanding what is said",                                                                  //47
            "I have a learning disability",                                                                                 //48
            "I have a problem following spoken instructions",                                                               //49
            "I have an intellectual disability",                                                                            //50
            "I have had a head injury",                                                                                     //51
            "I have autism or a related problem",                                                                           //52
            "GENERAL (Please mark YES if the statement applies to you or NO if not a problem)",                             //53
            "I am hypersensitive to touch",                                                                                 //54
            "I have a problem maintaining eye contact with the speaker",                                                    //55
            "I have a problem with long term memory",                                                                       //56
            "I have a psychological problem",                                                                               //57
            "I have has a behaviour problem",                                                                               //58
            "I have has a problem coordinating body movements",                                                             //59
            "I have may have allergies",                                                                                    //60
            "I have a problem learning math concepts",                                                                      //61
            "I have a hearing problem"                                                                                      //62
        };




        /// <summary>
        /// Child wording of the 25 HHIA items. A line ending in + joins with the next literal into
        /// a single element, so the trailing numbers remain the real indices;
        /// Populate_data_from_loaded_file_object loops over exactly 25 rows.
        /// </summary>
        public string[] HHIA_Questionnaire_Child_Questions =
        {
            "Does a hearing problem cause your child to use the phone less often than they would like?",                    //0
            "Does a hearing problem cause your child to feel embarrassed when they meet new people?",                       //1
            "Does a hearing problem cause your child to avoid groups of people?",                                           //2
            "Does a hearing problem make your child irritable?",                                                            //3
            "Does a hearing problem cause your child to feel frustrated when talking to members of your family?",           //4
            "Does a hearing problem cause your child difficulty when attending a party?",                                   //5
            "Does your child have difficulty hearing/understanding co-workers, clients/customers, or waitstaff?",           //6
            "Does your child feel significantly disadvantaged by a hearing problem?",                                       //7
            "Does a hearing problem cause your child difficulty when visiting friends, relatives, or neighbors?",           //8
            "Does a hearing problem cause your child to feel frustrated with, hearing/understanding co-workers, " +         //9
            "clients/customers, or waitstaff?",                                                                             
            "Does a hearing problem cause your child difficulty hearing in the movies or in the theatre?",                  //10
            "Does a hearing problem cause your child to be nervous?",                                                       //11
            "Does a hearing problem cause your child to visit friends, relatives, or neighbors less often than " +          //12
            "they would like?",                                                                            
            "Does a hearing problem cause your child to have arguments with familymembers?",                                //13
            "Does a hearing problem cause your child difficulty when listening to TV or radio?",                            //14
            "Does a hearing problem cause your child to go shopping less often than they would like?",                      //15
            "Does any problem or difficulty with your child’s hearing upset them at all?",                                  //16
            "Does a hearing problem cause your child to want to be by themselves?",                                         //17
            "Does a hearing problem cause your child to talk to family members less often than they would like?",           //18
            "Does your child feel that any difficulty with their hearing limits or hampers their personal or " +            //19
            "social life?",                                                                        
            "Does a hearing problem cause your child difficulty when in a restaurant with relatives or friends?",           //20
            "Does a hearing problem cause your child to feel depressed?",                                                   //21
            "Does a hearing problem cause your child to listen to the television or the radio less often than " +           //22
            "they would like?",                                                                           
            "Does a hearing problem cause your child to feel uncomfortable when talking to friends?",                       //23
            "Does a hearing problem cause your child to feel left out when they are with a group of people?"                //24

        };

        /// <summary>
        /// Adult wording of the same 25 HHIA items in the same order, written into the same rows
        /// when Adult is selected.
        /// </summary>
        public string[] HHIA_Questionnaire_Adult_Questions =
        {
            "Does a hearing problem cause you to use the phone less often than you would like?",                            //0
            "Does a hearing problem cause you to feel embarrassed when you meet new people?",                               //1
            "Does a hearing problem cause you to avoid groups of people?",                                                  //2
            "Does a hearing problem make you irritable?",                                                                   //3
            "Does a hearing problem cause you to feel frustrated when talking to members of your family?",                  //4
            "Does a hearing problem cause you difficulty when attending a party?",                                          //5
            "Do you have difficulty hearing/understanding co-workers, clients/customers, or waitstaff?",                    //6
            "Do you feel significantly disadvantaged by a hearing problem?",                                                //7
            "Does a hearing problem cause you difficulty when visiting friends, relatives, or neighbors?",                  //8
            "Does a hearing problem cause you to feel frustrated with hearing/understanding co-workers, " +                 //9
            "clients/customers, or waitstaff?",
            "Does a hearing problem cause you difficulty hearing in the movies or in the theatre?	",                        //10
            "Does a hearing problem cause you to be nervous?",                                                              //11
            "Does a hearing problem cause you to visit friends, relatives, or neighbors less often than " +                 //12
            "you would like?",
            "Does a hearing problem cause you to have arguments with family members?",                                      //13
            "Does a hearing problem cause you difficulty when listening to TV or radio?",                                   //14
            "Does a hearing problem cause you to go shopping less often than you would like?",                              //15
            "Does any problem or difficulty with your hearing upset you at all?",                                           //16
            "Does a hearing problem cause you to want to be by yourself?",                                                  //17
            "Does a hearing problem cause you to talk to family members less often than you\t" +                            //18
            "would like?",
            "Do you feel that any difficulty with your hearing limits or hampers your personal or " +                        //19
            "social life?",
            "Does a hearing problem cause you difficulty when in a restaurant with relatives or friends?",                  //20
            "Does a hearing problem cause you to feel depressed?",                                                          //21
            "Does a hearing problem cause you to listen to the television or the radio less often than " +                  //22
            "you would like?",
            "Does a hearing problem cause you to feel uncomfortable when talking to friends?",                              //23
            "Does a hearing problem cause you to feel left out when you are with a group of people?"                        //24
        };




        /// <summary>
        /// The order of steps matters here. Rows must exist before the radio assignment, because
        /// its CheckedChanged handler writes into rows 0–62 and 0–24. They must also exist before
        /// Populate_data_from_loaded_file_object, which ticks cells by row index.
        /// </summary>
        private void QuestionnairesForms_Load(object sender, EventArgs e)
        {
            /* Initialize questionnaire form */
            Set_datagrid_tables_layout();
            TabControlQF.SelectedTab = TabBuffaloModelQnr;                                 //Set BuffaloModel as initial display tab

            // Setting Checked raises that button's CheckedChanged, which stores the category back
            // into IsQCategoryAdult and rewrites column 0 of both grids in that wording.
            // Set_datagrid_tables_layout used adult text unless Child was already checked, so this
            // step settles the wording. The else-if test is the same as a plain else.
            if (Main.TestResults.IsQCategoryAdult) { RBAdultQuestionnaire.Checked = true; }        //Default Q category is False -> Child
            else if (Main.TestResults.IsQCategoryAdult == false) { RBChildQuestionnaire.Checked = true; }
            // Runs while isFormLoadEvent is still true, so ticking boxes here does not feed back
            // into Main.TestResults.
            Populate_data_from_loaded_file_object();

            // From here on, cell edits and category switches are written into Main.TestResults.
            isFormLoadEvent = false;

        }




        /// <summary>
        /// Creates the rows of both grids, fills the statement column in the wording of the checked
        /// radio button, starts every check box as false and paints the heading rows. The check-box
        /// cells must hold a bool, because the CellValueChanged handlers cast Value to bool. The
        /// BMQ Additional Information cells are left null.
        /// </summary>
        private void Set_datagrid_tables_layout()
        {
            /* BMQ Datagrid Layout*/
            int bmqr = Buffalo_Model_Questionnaire_Child_Questions.Length;
            // Setting RowCount creates 63 empty rows. The adult text below is indexed with the
            // same i, so it relies on the same length.
            dgvBMQ.RowCount = bmqr;

            // Heading rows: their Yes, No and comment cells are made read-only and the rows are
            // coloured as section bars. These indices match the heading entries in both BMQ
            // statement arrays.
            int[] bmqRowsToCompress = { 0, 7, 17, 22, 29, 34, 41, 45, 53 };
            for (int i = 0; i < bmqr; i++)
            {
                // Adult text is used whenever Child is not checked, including when neither button
                // is checked yet.
                if (RBChildQuestionnaire.Checked) { dgvBMQ.Rows[i].Cells[0].Value = Buffalo_Model_Questionnaire_Child_Questions[i]; }
                else { dgvBMQ.Rows[i].Cells[0].Value = Buffalo_Model_Questionnaire_Adult_Questions[i]; }
                // Yes and No start as false rather than null, so the (bool) casts in
                // Datagrid_BMQ_OnCellValueChanged do not fail on the first click.
                dgvBMQ.Rows[i].Cells[1].Value = false;
                dgvBMQ.Rows[i].Cells[2].Value = false;
                dgvBMQ.Rows[i].Cells[1].Value = false;
                dgvBMQ.Rows[i].Cells[2].Value = false;

                if (bmqRowsToCompress.Contains(i))
                {
                    // Read-only stops the user from ticking a heading row, so its Response stays 0
                    // and adds nothing to the sums in Calculate_BMQ_Response_Summary.
                    dgvBMQ.Rows[i].Cells[1].ReadOnly = true;
                    dgvBMQ.Rows[i].Cells[2].ReadOnly = true;
                    dgvBMQ.Rows[i].Cells[3].ReadOnly = true;
                    // The Yes and No columns are 80 px wide. Padding of 38+38 px leaves 4 px and
                    // 40+40 px leaves none, which squeezes the heading rows' check boxes into
                    // little or no space.
                    dgvBMQ.Rows[i].Cells[1].Style.Padding = new Padding(38, 0, 38, 0);
                    dgvBMQ.Rows[i].Cells[2].Style.Padding = new Padding(40, 0, 40, 0);
                    // Row-level colours reach all four cells, because these cells set only padding
                    // in their own style.
                    dgvBMQ.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.SlateBlue;
                    dgvBMQ.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.WhiteSmoke;
                }
            }


            /* HHIA Datagrid Layout*/
            int hhiar = HHIA_Questionnaire_Child_Questions.Length;
            // 25 rows; no HHIA row is treated as a heading.
            dgvHHIA.RowCount = hhiar;

            for (int i = 0; i < hhiar; i++)
            {
                if (RBChildQuestionnaire.Checked) {  dgvHHIA.Rows[i].Cells[0].Value = HHIA_Questionnaire_Child_Questions[i]; }
                else { dgvHHIA.Rows[i].Cells[0].Value = HHIA_Questionnaire_Adult_Questions[i]; }
                // All three answer columns, headed No, Sometimes and Yes in that order, start
                // false, which the (bool) casts in Datagrid_HHIA_OnCellValueChanged need.
                dgvHHIA.Rows[i].Cells[1].Value = false;
                dgvHHIA.Rows[i].Cells[2].Value = false;
                dgvHHIA.Rows[i].Cells[3].Value = false;
            }

            // These header colours show only because the designer turns EnableHeadersVisualStyles
            // off on both grids.
            dgvBMQ.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkSlateBlue;
            dgvBMQ.ColumnHeadersDefaultCellStyle.ForeColor = Color.WhiteSmoke;
            dgvHHIA.ColumnHeadersDefaultCellStyle.BackColor = Color.DarkSlateBlue;
            dgvHHIA.ColumnHeadersDefaultCellStyle.ForeColor = Color.WhiteSmoke;
        }




        /// <summary>
        /// A check-box cell's new value is normally committed only when the cell leaves edit mode.
        /// Committing on each content click makes CellValueChanged fire straight away, so
        /// Datagrid_BMQ_OnCellValueChanged can untick the other box while the click is still on
        /// screen.
        /// </summary>
        private void Datagrid_BMQ_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Make datagrid rows have mutually exclusive check marks
            dgvBMQ.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }




        /// <summary>
        /// Writes one grid row back into Main.TestResults.BMQ_Results as statement text, a response
        /// code (Yes = 1, No or neither = 0) and a comment, then recounts the summaries. It also
        /// runs when a radio handler rewrites column 0 and when a comment is edited.
        /// </summary>
        private void Datagrid_BMQ_OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isFormLoadEvent || e.RowIndex == -1) { return; }                  // Ignore form load and header row triggered calls

            // The statement cell is read with ToString, so it must be filled;
            // Set_datagrid_tables_layout fills it for every row.
            DataGridViewTextBoxCell txt = dgvBMQ.Rows[e.RowIndex].Cells[0] as DataGridViewTextBoxCell;
            DataGridViewCheckBoxCell chkBoxResponseYes = dgvBMQ.Rows[e.RowIndex].Cells[1] as DataGridViewCheckBoxCell;
            DataGridViewCheckBoxCell chkBoxResponseNo = dgvBMQ.Rows[e.RowIndex].Cells[2] as DataGridViewCheckBoxCell;

            // Storing the text on every change means a category switch also updates the stored
            // wording, since the radio handlers' writes to column 0 arrive through this handler.
            Main.TestResults.BMQ_Results.Question[e.RowIndex] = txt.Value.ToString();

            // A row whose index is not listed in QNumber keeps its text update but skips the
            // response, comment and summary updates. Initialize_questionnaire_data_objects lists
            // every index from 0 to 62.
            if (Array.IndexOf(Main.TestResults.BMQ_Results.QNumber, e.RowIndex) == -1)
                return;

            // Order matters when both boxes are ticked for a moment: Yes sets 1 and No then
            // overwrites it with 0, and the clearing step below corrects this on the next pass. An
            // unanswered row stores 0, the same as No.
            if ((bool)chkBoxResponseYes.Value == true) { Main.TestResults.BMQ_Results.Response[e.RowIndex] = 1; }        //Response corresponding to 'Yes' column
            if ((bool)chkBoxResponseNo.Value == true) { Main.TestResults.BMQ_Results.Response[e.RowIndex] = 0; }        //Response corresponding to 'No' column
            if ((bool)chkBoxResponseYes.Value == false && (bool)chkBoxResponseNo.Value == false) { Main.TestResults.BMQ_Results.Response[e.RowIndex] = 0; }

            // Both boxes ticked means the user has just ticked the other one. Setting the older
            // box to false raises CellValueChanged again, which re-enters this handler and
            // recomputes the response. Example: No is ticked and the user ticks Yes (column 1);
            // this pass stores 0 and clears No, and the re-entered pass sees only Yes and stores
            // 1.
            if ((bool)chkBoxResponseYes.Value == true && (bool)chkBoxResponseNo.Value == true)
            {
                if (e.ColumnIndex == 1) { dgvBMQ.Rows[e.RowIndex].Cells[2].Value = false; }
                if (e.ColumnIndex == 2) { dgvBMQ.Rows[e.RowIndex].Cells[1].Value = false; }
            }

            // Copied only when the cell holds a value; this cell starts null in every row.
            if (dgvBMQ.Rows[e.RowIndex].Cells[3].Value != null)
                Main.TestResults.BMQ_Results.Comment[e.RowIndex] = dgvBMQ.Rows[e.RowIndex].Cells[3].Value.ToString();

            // Each pass that gets this far recounts all ten BMQ totals, including passes caused by
            // a comment edit.
            Calculate_BMQ_Response_Summary();
        }




        /// <summary>
        /// Same immediate commit for the HHIA grid, so ticking one of the three boxes clears the
        /// others at once.
        /// </summary>
        private void Datagrid_HHIA_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Make datagrid rows have mutually exclusive check marks
            dgvHHIA.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }




        /// <summary>
        /// Writes one HHIA row into Main.TestResults.HHIA_Results and keeps at most one of the
        /// three boxes ticked. The codes follow the column headers: column 1 (No) = 0, column 2
        /// (Sometimes) = 2, column 3 (Yes) = 1. The variable names below do not match those
        /// headers, so go by the cell index.
        /// </summary>
        private void Datagrid_HHIA_OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isFormLoadEvent || e.RowIndex == -1) { return; }                  // Ignore form load and header row triggered calls

            DataGridViewTextBoxCell txt = dgvHHIA.Rows[e.RowIndex].Cells[0] as DataGridViewTextBoxCell;
            DataGridViewCheckBoxCell chkBoxResponseYes = dgvHHIA.Rows[e.RowIndex].Cells[1] as DataGridViewCheckBoxCell;
            DataGridViewCheckBoxCell chkBoxResponseNo = dgvHHIA.Rows[e.RowIndex].Cells[2] as DataGridViewCheckBoxCell;
            DataGridViewCheckBoxCell chkBoxResponseSometimes = dgvHHIA.Rows[e.RowIndex].Cells[3] as DataGridViewCheckBoxCell;

            // Unlike the BMQ handler, there is no QNumber check, so every row index from 0 to 24
            // is written.
            Main.TestResults.HHIA_Results.Question[e.RowIndex] = txt.Value.ToString();
            // When two boxes are ticked for a moment, the later assignment wins: column 3 over
            // column 2 over column 1. The clearing blocks below then re-enter this handler and
            // store the code of the box that remains.
            if ((bool)chkBoxResponseYes.Value == true) { Main.TestResults.HHIA_Results.Response[e.RowIndex] = 0; }       //Response corresponding to 'No' column
            if ((bool)chkBoxResponseNo.Value == true) { Main.TestResults.HHIA_Results.Response[e.RowIndex] = 2; }        //Response corresponding to 'Sometimes' column
            if ((bool)chkBoxResponseSometimes.Value == true) { Main.TestResults.HHIA_Results.Response[e.RowIndex] = 1; } //Response corresponding to 'Yes' column

            // Each of the three blocks handles one pair of ticked boxes and unticks the one not
            // just clicked. That raises CellValueChanged and re-enters this handler. Example:
            // Sometimes (column 2) is ticked and the user ticks Yes (column 3); this pass stores
            // 1, the third block clears column 2, and the re-entered pass sees only column 3 and
            // stores 1.
            if ((bool)chkBoxResponseYes.Value == true && (bool)chkBoxResponseNo.Value == true)
            {
                if (e.ColumnIndex == 1) { dgvHHIA.Rows[e.RowIndex].Cells[2].Value = false; }
                if (e.ColumnIndex == 2) { dgvHHIA.Rows[e.RowIndex].Cells[1].Value = false; }
            }

            if ((bool)chkBoxResponseSometimes.Value == true && (bool)chkBoxResponseYes.Value == true)
            {
                if (e.ColumnIndex == 3) { dgvHHIA.Rows[e.RowIndex].Cells[1].Value = false; }
                if (e.ColumnIndex == 1) { dgvHHIA.Rows[e.RowIndex].Cells[3].Value = false; }
            }

            if ((bool)chkBoxResponseSometimes.Value == true && (bool)chkBoxResponseNo.Value == true)
            {
                if (e.ColumnIndex == 3) { dgvHHIA.Rows[e.RowIndex].Cells[2].Value = false; }
                if (e.ColumnIndex == 2) { dgvHHIA.Rows[e.RowIndex].Cells[3].Value = false; }
            }

            // Nothing ticked stores 0, the same code as No, so unanswered items are counted with
            // the No answers in Calculate_HHIA_Response_Summary.
            if ((bool)chkBoxResponseSometimes.Value == false && (bool)chkBoxResponseYes.Value == false && (bool)chkBoxResponseNo.Value == false)
            {
                Main.TestResults.HHIA_Results.Response[e.RowIndex] = 0;
            }

            // Recounts over the whole Response array after each change that reaches this line.
            Calculate_HHIA_Response_Summary();
        }




        /// <summary>
        /// Sums Response over fixed, inclusive index ranges of the statement order. Yes stores 1
        /// and everything else 0, so each total is the number of Yes answers in its range. Results
        /// go into the existing BMQ_Results_Summary_Counts array, which must already hold at least
        /// ten entries. Rows 1 to 6, the services list, fall in no range.
        /// </summary>
        private void Calculate_BMQ_Response_Summary()
        {
            // Rows 8 to 16 are nine statements, so this count runs from 0 to 9.
            Main.TestResults.BMQ_Results_Summary_Counts[0] = Sum_response_BMQ(8, 16);       //Decoding
            // Rows 18 to 21 are four statements; for example, Yes on rows 18 and 20 gives 2.
            Main.TestResults.BMQ_Results_Summary_Counts[1] = Sum_response_BMQ(18, 21);      //Noise
            // Rows 23 to 28 are six statements.
            Main.TestResults.BMQ_Results_Summary_Counts[2] = Sum_response_BMQ(23, 28);      //Memory
            // Rows 30 to 33 are four statements.
            Main.TestResults.BMQ_Results_Summary_Counts[3] = Sum_response_BMQ(30, 33);      //Various
            // Rows 8 to 33 span the first four sections plus heading rows 17, 22 and 29, which the
            // user cannot tick, so this equals entries 0 to 3 added together, at most 23.
            Main.TestResults.BMQ_Results_Summary_Counts[4] = Sum_response_BMQ(8, 33);       //Total Sub-score
            // Rows 35 to 40 are six statements.
            Main.TestResults.BMQ_Results_Summary_Counts[5] = Sum_response_BMQ(35, 40);      //Integration
            // Rows 42 to 44 are three statements.
            Main.TestResults.BMQ_Results_Summary_Counts[6] = Sum_response_BMQ(42, 44);      //Organisation
            // Rows 46 to 52 are seven statements.
            Main.TestResults.BMQ_Results_Summary_Counts[7] = Sum_response_BMQ(46, 52);      //Auditory Processing
            // Rows 8 to 52 cover every section up to Auditory Processing, at most 39 Yes answers.
            Main.TestResults.BMQ_Results_Summary_Counts[8] = Sum_response_BMQ(8, 52);       //Total
            // General, rows 54 to 62, is kept outside the Total.
            Main.TestResults.BMQ_Results_Summary_Counts[9] = Sum_response_BMQ(54, 62);      //General
        }




        /// <summary>
        /// Counts how many HHIA responses hold each code and replaces HHIA_Results_Summary_Counts
        /// with a new three-element array. Example: 3 Yes, 4 Sometimes and 18 No or unticked gives
        /// {18, 4, 3}.
        /// </summary>
        private void Calculate_HHIA_Response_Summary()
        {
            // Where/Count run over the whole Response array, 25 entries after
            // Initialize_questionnaire_data_objects. The three counts add up to that length only
            // if every code is 0, 1 or 2.
            int hhiaResponse0 = Main.TestResults.HHIA_Results.Response.Where(x => x == 0).Count();
            int hhiaResponse2 = Main.TestResults.HHIA_Results.Response.Where(x => x == 2).Count();
            int hhiaResponse1 = Main.TestResults.HHIA_Results.Response.Where(x => x == 1).Count();

            // The order 0, 2, 1 follows the on-screen column order No, Sometimes, Yes rather than
            // the numeric order of the codes.
            Main.TestResults.HHIA_Results_Summary_Counts = new int[] {hhiaResponse0, hhiaResponse2, hhiaResponse1};
        }




        /// <summary>
        /// Adds Response[x] through Response[y], both ends included; y must be below
        /// Response.Length, which is 63 after Initialize_questionnaire_data_objects. If x is
        /// greater than y, the loop does not run and 0 is returned.
        /// </summary>
        private int Sum_response_BMQ(int x, int y)
        {
            int z = 0;
            for (int i = x; i <= y; i++) { z = z + Main.TestResults.BMQ_Results.Response[i]; }
            return z;
        }




        /// <summary>
        /// Replaces both result objects in Main.TestResults with fresh ones, discarding any earlier
        /// answers. BMQ gets 63 entries with QNumber[i] = i, child text, responses of 0 and null
        /// comments. HHIA gets 25 entries with child text and responses of 0. The grid code in this
        /// form assumes these arrays exist with these lengths before Load.
        /// </summary>
        public void Initialize_questionnaire_data_objects()
        {
            /* Intialize result objects for questionnaires */
            Main.TestResults.BMQ_Results = new Buffalo_Model_Questionnaire
            {
                QNumber = new int[] { },
                Question = new string[] { },
                Response = new int[] { },
                Comment = new string[] { }
            };
            Main.TestResults.HHIA_Results = new HHIA_Questionnaire
            {
                Question = new string[] { },
                Response = new int[] { }
            };

            int bmq_total_questions = Buffalo_Model_Questionnaire_Child_Questions.Length;

            // The empty arrays from the initializer are replaced here by arrays sized to the
            // statement count; int elements start at 0 and strings at null.
            Main.TestResults.BMQ_Results.QNumber = new int[bmq_total_questions];
            Main.TestResults.BMQ_Results.Question = new string[bmq_total_questions];
            Main.TestResults.BMQ_Results.Response = new int[bmq_total_questions];
            Main.TestResults.BMQ_Results.Comment = new string[bmq_total_questions];

            for (int i = 0; i < bmq_total_questions; i++)
            {
                // An identity mapping, so entry i belongs to grid row i.
                // Datagrid_BMQ_OnCellValueChanged's QNumber check and
                // Populate_data_from_loaded_file_object's row lookup both rely on it.
                Main.TestResults.BMQ_Results.QNumber[i] = i;
                // Always the child wording here; the grid handler overwrites it with the displayed
                // wording on the first change to that row after Load.
                Main.TestResults.BMQ_Results.Question[i] = Buffalo_Model_Questionnaire_Child_Questions[i];
            }

            // HHIA has no QNumber or Comment arrays; rows map straight to indices 0 to 24.
            int hhia_total_items = (HHIA_Questionnaire_Child_Questions.Length);
            Main.TestResults.HHIA_Results.Question = new string[hhia_total_items];
            Main.TestResults.HHIA_Results.Response = new int[hhia_total_items];

            for (int i = 0; i < hhia_total_items; i++)
            {
                Main.TestResults.HHIA_Results.Question[i] = HHIA_Questionnaire_Child_Questions[i];
            }
        }

        /// <summary>
        /// Ticks the grid boxes to match the stored responses. It runs during Load with
        /// isFormLoadEvent true, so these writes are not sent back. A response of 0 shows as No
        /// even when the item was never answered, BMQ heading rows included.
        /// </summary>
        private void Populate_data_from_loaded_file_object()
        {
            /* Populate BMQ questionnaire data from the loaded results */
            Buffalo_Model_Questionnaire tempBMQ = Main.TestResults.BMQ_Results;

            // Walks the stored entries, not the grid rows. QNumber[i] gives the grid row, while
            // Response and Comment are read at i, so the three arrays must stay aligned.
            for (int i = 0; i < tempBMQ.QNumber.Length; i++)
            {
                int index = Main.TestResults.BMQ_Results.QNumber[i];
                // Any code other than 1 ticks No.
                if (tempBMQ.Response[i] == 1)
                {
                    dgvBMQ.Rows[index].Cells[1].Value = true;
                }
                else
                {
                    dgvBMQ.Rows[index].Cells[2].Value = true;
                }
                // A null comment leaves the cell empty, and Datagrid_BMQ_OnCellValueChanged then
                // skips copying it.
                dgvBMQ.Rows[index].Cells[3].Value = tempBMQ.Comment[i];
            }

            /* HHIA checkbox lookup info
                * HHIA_Results.Response = 0 - 'No' column;
                * HHIA_Results.Response = 1 - 'Yes' column;
                * HHIA_Results.Response = 2 - 'Sometimes' column;
                */
            for (int i = 0; i < 25; i++)
            {
                // Codes map back to columns as 0 to column 1 (No), 1 to column 3 (Yes) and 2 to
                // column 2 (Sometimes); any other value ticks nothing. The loop count of 25 must
                // match the HHIA arrays.
                if (Main.TestResults.HHIA_Results.Response[i] == 0) { dgvHHIA.Rows[i].Cells[1].Value = true; }
                if (Main.TestResults.HHIA_Results.Response[i] == 1) { dgvHHIA.Rows[i].Cells[3].Value = true; }
                if (Main.TestResults.HHIA_Results.Response[i] == 2) { dgvHHIA.Rows[i].Cells[2].Value = true; }
            }

        }




        /********************* Button Controls for Menu above data form ************************/

        private void Btn_SaveData_Click(object sender, EventArgs e)
        {
            // Saving is done by SavePrintClass; if that call throws, the confirmation form below
            // is not shown.
            SavePrintClass obj = new SavePrintClass();
            obj.Save_patient_data_to_JSON_file();

            SaveSuccessfulMessageForm successMessageDialog = new SaveSuccessfulMessageForm();
            // Show is non-modal and returns at once, so a caller such as Btn_ReturnMainMenu_Click
            // carries on straight away.
            successMessageDialog.Show();
        }




        private void Btn_ReturnMainMenu_Click(object sender, EventArgs e)
        {
            // Reuses the save handler, which ignores its arguments, so leaving through this button
            // always saves first.
            Btn_SaveData_Click(null, null);
            // Closing this form right after Show does not wait for the confirmation form.
            Close();
        }

        /// <summary>
        /// CheckedChanged fires on both buttons when the selection moves, once for the button
        /// losing the check and once for the one gaining it. Each handler therefore acts only when
        /// its own button is now checked.
        /// </summary>
        private void RBChildQuestionnaire_CheckedChanged(object sender, EventArgs e)
        {
            if (RBChildQuestionnaire.Checked)
            {
                // Records the category in the shared results, and QuestionnairesForms_Load reads
                // it to pick the button.
                Main.TestResults.IsQCategoryAdult = false;
                // Only column 0 text changes; answers and comments stay. After Load, each write
                // raises CellValueChanged, so the row handlers also store the new wording in the
                // Question arrays and recount the summaries. The rows must already exist, which
                // QuestionnairesForms_Load ensures by building them first.
                for (int i = 0; i < Buffalo_Model_Questionnaire_Child_Questions.Length; i++)
                {
                    dgvBMQ.Rows[i].Cells[0].Value = Buffalo_Model_Questionnaire_Child_Questions[i];
                }
                for (int i = 0; i < HHIA_Questionnaire_Child_Questions.Length; i++)
                {
                    dgvHHIA.Rows[i].Cells[0].Value = HHIA_Questionnaire_Child_Questions[i];
                }
            }
        }

        /// <summary>
        /// Mirror of the Child handler that writes the adult wording into the same rows.
        /// </summary>
        private void RBAdultQuestionnaire_CheckedChanged(object sender, EventArgs e)
        {
            if (RBAdultQuestionnaire.Checked)
            {
                // The next Load reads this to check the Adult button.
                Main.TestResults.IsQCategoryAdult = true;
                for (int i = 0; i < Buffalo_Model_Questionnaire_Adult_Questions.Length; i++)
                {
                    dgvBMQ.Rows[i].Cells[0].Value = Buffalo_Model_Questionnaire_Adult_Questions[i];
                }
                for (int i = 0; i < HHIA_Questionnaire_Adult_Questions.Length; i++)
                {
                    dgvHHIA.Rows[i].Cells[0].Value = HHIA_Questionnaire_Adult_Questions[i];
                }
            }
        }
    }
}
