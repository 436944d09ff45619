/*
 * Saves the shared test results as indented JSON and turns them into two PDFs in the data folder:
 * a full report and a results summary. Printing does not start while either PDF is held open
 * elsewhere. It then checks the registry and disk for a MiKTeX install with pdflatex.exe and six
 * LaTeX packages, and has LaTexReports write the two .tex files. Finally it copies the clinic logo
 * beside them and runs pdflatex on each through a hidden cmd.exe. Outcomes appear in message boxes
 * rather than being returned, except that a missing .tex file ends printing without one.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using APDTestSoftware.Properties;
using Newtonsoft.Json;
using Microsoft.Win32;

namespace APDTestSoftware
{
    /// <summary>
    /// Holds no state of its own; every path and name comes from static members of Main, so
    /// Main.DataFolderPath and Main.FileName must be set before either public method is called.
    /// </summary>
    public class SavePrintClass
    {
        public void Save_patient_data_to_JSON_file()
        {
            // Serializes the whole Main.TestResults graph and overwrites any earlier
            // <FileName>.json. Paths are joined by plain concatenation, so Main.DataFolderPath
            // must already end with a separator.
            string JSONpatientData = JsonConvert.SerializeObject(Main.TestResults, Formatting.Indented);
            File.WriteAllText(Main.DataFolderPath + Main.FileName + ".json", JSONpatientData);
        }

        public void Print_PDF_report()
        {
            var pdfOutputFile = Main.DataFolderPath + Main.FileName + ".pdf";
            var pdfOutputFile2 = Main.DataFolderPath + Main.FileName + "_ResultsSummary.pdf";

            // Both targets are checked before anything is generated, so a process holding either
            // PDF stops the run before the .tex files or the logo are touched.
            if (IsFileInUse(pdfOutputFile) || IsFileInUse(pdfOutputFile2))
            {
                MessageBox.Show("PDF report/summary file is currently open. Please close the file(s) and click Print again.", "File Access Error");
                return;
            }

            // Validation also updates Main.MiKTeXInstallFolderPath and shows its own message on
            // failure, so nothing more is shown here.
            if (!Validate_Miktex_installation_and_packages())            
                return;            

            var testFilename = Main.FileName;
            var reportPrinter = new LaTexReports();
            reportPrinter.Generate_report_tex_file();
            reportPrinter.Generate_results_summary_tex_file();

            // The .tex files are checked by their presence on disk after generation; without both,
            // pdflatex has nothing to compile and printing ends silently.
            if (!File.Exists(Main.DataFolderPath + testFilename + ".tex") || !File.Exists(Main.DataFolderPath + testFilename + "_ResultsSummary.tex"))
                return;

            // The logo is placed in the folder pdflatex is run from below, overwriting an older
            // copy. This copy and every step above it sit outside the try block, so their
            // exceptions reach the caller.
            File.Copy(Main.ProgramDataFolderpath + "cliniclogo.jpg", Main.DataFolderPath + "cliniclogo.jpg", true);
            // A PDF that is missing, or whose write time has not changed, after the runs was not
            // produced by them.
            var lastReportWrite = File.GetLastWriteTimeUtc(pdfOutputFile);
            var lastSummaryWrite = File.GetLastWriteTimeUtc(pdfOutputFile2);
           
            // Only the two pdflatex runs and the output check are guarded. IOException,
            // Win32Exception (for example when cmd.exe cannot be started) and any other
            // SystemException all end in the same failure message.
            try
            {
                //USING COMMAND PROMPT (RECOMMENDED)
                Process cmdDocConvert = new Process()
                {
                    StartInfo = new ProcessStartInfo
                    {
                        FileName = "cmd.exe",
                        CreateNoWindow = true,
                        RedirectStandardInput = true,
                        RedirectStandardOutput = false,
                        UseShellExecute = false,
                    }
                };
                // Standard input is redirected so commands can be typed into the shell; output is
                // not redirected and no window is created, so pdflatex's console output is not
                // read here.
                cmdDocConvert.Start();
                // The /d switch changes drive as well as directory, so pdflatex writes its output
                // beside the .tex file even when the data folder is on another drive.
                cmdDocConvert.StandardInput.WriteLine("cd /d \"" + Main.DataFolderPath + "\"");
                // The name is passed without an extension; pdflatex looks for <FileName>.tex and
                // writes <FileName>.pdf.
                cmdDocConvert.StandardInput.WriteLine("pdflatex \"" + testFilename + "\"");
                // Without exit the shell would keep waiting for input and WaitForExit would not
                // return.
                cmdDocConvert.StandardInput.WriteLine("exit");
                cmdDocConvert.StandardInput.Flush();
                // No timeout is given, so the calling thread blocks until the shell ends, and the
                // summary run starts only after the report run has finished.
                cmdDocConvert.WaitForExit();
                cmdDocConvert.Close();
                cmdDocConvert.Dispose();

                //Generate Results Summary.
                Process cmdDocConvert2 = new Process()
                {
                    StartInfo = new ProcessStartInfo
                    {
                        FileName = "cmd.exe",
                        CreateNoWindow = true,
                        RedirectStandardInput = true,
                        RedirectStandardOutput = false,
                        UseShellExecute = false,
                    }
                };
                // The summary is a separate pdflatex run. Success is reported only when both PDFs
                // were written.
                cmdDocConvert2.Start();
                cmdDocConvert2.StandardInput.WriteLine("cd /d \"" + Main.DataFolderPath + "\"");
                cmdDocConvert2.StandardInput.WriteLine("pdflatex \"" + testFilename + "_ResultsSummary\"");
                cmdDocConvert2.StandardInput.WriteLine("exit");
                cmdDocConvert2.StandardInput.Flush();
                cmdDocConvert2.WaitForExit();
                cmdDocConvert2.Close();
                cmdDocConvert2.Dispose();

                // For example, if a report PDF from an earlier print exists and this run fails to
                // rewrite it, its write time still equals lastReportWrite and the failure message
                // is shown.
                if (!File.Exists(pdfOutputFile) || !File.Exists(pdfOutputFile2) ||
                    File.GetLastWriteTimeUtc(pdfOutputFile) == lastReportWrite || File.GetLastWriteTimeUtc(pdfOutputFile2) == lastSummaryWrite)
                    MessageBox.Show("Unable to generate PDF output report. Please check program or MiKTeX settings and retry.");
                else
                    MessageBox.Show("PDF Output report successfully generated!\n" + Main.DataFolderPath + testFilename + ".pdf");
            }
            catch (IOException)
            {
                MessageBox.Show("Unable to generate PDF output report. Please check program or MiKTeX settings and retry.");
            }
            catch (Win32Exception)
            {
                MessageBox.Show("Unable to generate PDF output report. Please check program or MiKTeX settings and retry.");
            }
            catch (SystemException)
            {
                // IOException and Win32Exception both derive from SystemException, so they must be
                // caught first for C# to accept the order.
                MessageBox.Show("Unable to generate PDF output report. Please check program or MiKTeX settings and retry.");
            }
        }

        /// <summary>
        /// Opens the file with FileShare.None and closes it at once; if another process has it
        /// open, the open fails with IOException and true is returned. A missing file counts as not
        /// in use, and exceptions other than IOException, such as UnauthorizedAccessException,
        /// propagate.
        /// </summary>
        private bool IsFileInUse(string PDFfile)
        {
            if (!File.Exists(PDFfile))
                return false;

            var PDFFileInfo = new FileInfo(PDFfile);
            try
            {
                PDFFileInfo.Open(FileMode.Open, FileAccess.Read, FileShare.None).Dispose();
            }
            catch (IOException)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false after showing a message at the first failing stage (pdflatex.exe not
        /// found, or packages missing). On success it shows nothing.
        /// </summary>
        private bool Validate_Miktex_installation_and_packages()
        {
            // Holds the DisplayIcon text of the last matching Uninstall entry, cut at its first
            // hyphen; it stays empty when no entry matched.
            var MiKTeXKey = "";

            // SEARCH IN: LocalMachine
            var key = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            // This uses the registry view matching the process bitness, so a 32-bit process sees
            // only the 32-bit Uninstall entries here.
            var localKey = Registry.LocalMachine.OpenSubKey(key);
            foreach (var subkeyName in localKey.GetSubKeyNames())
            {
                using (var subkey = localKey.OpenSubKey(subkeyName))
                {
                    var displayName = (string) subkey.GetValue("DisplayName");
                    if (displayName == null)
                        continue;
                    // Each match overwrites the one before, so the last matching entry enumerated
                    // wins, and any match in the 64-bit view below replaces one found here.
                    if (displayName.IndexOf("MiKTeX", StringComparison.OrdinalIgnoreCase) >= 0 && subkey.GetValue("DisplayIcon") != null)
                        MiKTeXKey = ((string) subkey.GetValue("DisplayIcon")).Split('-')[0];
                }
            }
            localKey.Close();
            
            // SEARCH IN: LocalMachine_64
            RegistryKey regKey64 = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);

            // Same scan on the explicit 64-bit view, so 64-bit installs are found even from a
            // 32-bit process; in a 64-bit process it repeats the first scan.
            localKey = regKey64.OpenSubKey(key);
            foreach (var subkeyName in localKey.GetSubKeyNames())
            {
                using (var subkey = localKey.OpenSubKey(subkeyName))
                {
                    var displayName = (string) subkey.GetValue("DisplayName");
                    if (displayName == null)
                        continue;
                    if (displayName.IndexOf("MiKTeX", StringComparison.OrdinalIgnoreCase) >= 0 && subkey.GetValue("DisplayIcon") != null)
                        MiKTeXKey = ((string) subkey.GetValue("DisplayIcon")).Split('-')[0];
                }
            }
            localKey.Close();
            // After both scans, a non-empty match loses its last seven characters, has '/'
            // replaced by the platform separator and gets a trailing separator: DisplayIcon
            // 'C:/T/bin/abcdefg-x.exe' is cut to 'C:/T/bin/abcdefg' and becomes 'C:\T\bin\'. With
            // no match, whatever Main.MiKTeXInstallFolderPath already held is checked below.
            regKey64.Close();
            
            //If the MiKTeX Registry Key is found, set the install path 
            if (!string.IsNullOrEmpty(MiKTeXKey))
                Main.MiKTeXInstallFolderPath = (MiKTeXKey.Substring(0, MiKTeXKey.Length - 7)).Replace('/', Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

            //Check if Miktex installation directory exists.
            if (!Directory.Exists(Main.MiKTeXInstallFolderPath) || !File.Exists(Main.MiKTeXInstallFolderPath + "pdflatex.exe"))
            {
                // Reached when the derived or previously held folder is missing or has no
                // pdflatex.exe in it.
                MessageBox.Show("MiKTeX 2.9 Installation not found. Cannot print PDF report.\nPlease install MiKTeX 2.9 from https://miktex.org/download\nor refer to the APD Testing Program User Manual for help.", "APD Test Software Installation - MiKTeX Error");
                return false;
            }

            var packagesList = "";
            // Maps an install folder containing miktex\bin\x64 to its tex\latex sibling, e.g.
            // 'C:\M\miktex\bin\x64\' becomes 'C:\M\tex\latex\'. A path without that segment is
            // left unchanged.
            var texFilepath = Main.MiKTeXInstallFolderPath.Replace(Path.Combine("miktex", "bin", "x64"), Path.Combine("tex", "latex"));            
            // Per-user package tree under roaming AppData; a package counts as present if its .sty
            // file is found in either tree.
            var appdataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MiKTeX", "2.9", "tex", "latex") + Path.DirectorySeparatorChar;
            //Required Files:
            var geometryFile = Path.Combine("geometry", "geometry.sty");
            var setSpaceFile = Path.Combine("setspace", "setspace.sty");
            var multirowFile = Path.Combine("multirow", "multirow.sty");
            var fancyHdrFile = Path.Combine("fancyhdr", "fancyhdr.sty");
            var ulemFile = Path.Combine("ulem", "ulem.sty");
            var tipaFile = Path.Combine("tipa", "tipa.sty");
            // Every missing package adds one bullet line, so all of them are reported together
            // instead of stopping at the first.
            if (!File.Exists(texFilepath + geometryFile) && !File.Exists(appdataPath + geometryFile))
                packagesList += "\u2022 Geometry \n";
            if (!File.Exists(texFilepath + setSpaceFile) && !File.Exists(appdataPath + setSpaceFile))
                packagesList += "\u2022 Setspace \n";
            if (!File.Exists(texFilepath + multirowFile) && !File.Exists(appdataPath + multirowFile))
                packagesList += "\u2022 Multirow \n";
            if (!File.Exists(texFilepath + fancyHdrFile) && !File.Exists(appdataPath + fancyHdrFile))
                packagesList += "\u2022 Fancyhdr \n";
            if (!File.Exists(texFilepath + ulemFile) && !File.Exists(appdataPath + ulemFile))
                packagesList += "\u2022 Ulem \n";
            if (!File.Exists(texFilepath + tipaFile) && !File.Exists(appdataPath + tipaFile))
                packagesList += "\u2022 Tipa \n";

            if (!string.IsNullOrEmpty(packagesList))
            {
                MessageBox.Show("MiKTeX installation is missing the following packages: \n" + packagesList + "Please install missing packages and retry, or refer to the APD Test Program User Manual for help.", "APD Test Software Installation - MiKTeX Packages Missing");
                return false;
            }

            return true;
        }
    }
}
