/*
 * Converts a code page 1250 text file into another script, line by line, using substitution tables
 * read from three .ini files in the working directory. The conversion button handler does all the
 * work in one synchronous pass. It loads the main character table and two replacement tables.
 * Then, for each source line, it lowercases the text, applies the replacement tables, optionally
 * mirrors brackets, and translates by greedy longest match of up to five characters. Results are
 * appended to a target file named after the source; in right-to-left mode each line is reversed
 * and wrapped at spaces, and every step is logged to the read-only text box.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace RovásKonverter
{
    public partial class Rovas : Form
    {
        public Rovas()
        {
            InitializeComponent();
            
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Replaces the title set in the designer, and right-to-left mode starts checked.
            this.Text = "RovAt rovásírásra átalakító " + "V_2.0 " ;
            chJB.Checked = true;
        }


        /// <summary>
        /// The filter index 2 lists all files by default; a cancelled dialog leaves fname null,
        /// which replaces any earlier path in the box.
        /// </summary>
        private void bKeresS_Click(object sender, EventArgs e)
        {
            string fname = null;
            progress.Value = 0;
            openFile.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openFile.FileName = "" ;
            openFile.FilterIndex = 2;
            if (openFile.ShowDialog() == DialogResult.OK)
            {
                fname = openFile.FileName;
            }
            sSourceFile.Text = fname;
        }

        /// <summary>
        /// Runs on the UI thread from start to end. All three tables must exist and are loaded in
        /// this order before the source is checked; a missing file logs a message and returns
        /// before anything is written.
        /// </summary>
        private void bKonvert_Click(object sender, EventArgs e)
        {
       
            string sCelfile = "" ;

            // rovkod_ch.ini is always applied and rovkod_e.ini only when the "e" box is checked,
            // yet both files must exist for conversion to start.
            var CodeFileName1 = "rovkod_s.ini";
            var CodeFileName2 = "rovkod_ch.ini";
            var CodeFileName3 = "rovkod_e.ini";
            string Str, Str1, x, xh ;

            string Rov_Rov = "" , Rov_TStr = "";
            int Rov_Sor_Max;
            int Rov_i , Rov_j , Rov_O_j, Rov_h , Rov_H , Rov_Talalat ;
            int Rov_Belt_Max = 0 ;
            int Rov_Csere_Max = 0 ;
            int Rov_Csere_s_Max = 0;
            // Fixed table capacities; reading a file stops without warning once its table holds
            // this many entries.
            int Rov_Betuk_Max = 777 ;
            int Rov_Betuk_Cserek_Max = 7777;

            int Rov_Betu_iidx = 5;
            int Rov_Sor_Darab = 0;
            double Rov_Track;
            double Rov_File_Merete = 0 ;
            // Column 0 holds the key and column 1 its replacement; only rows below the matching
            // count are filled.
            string[,] Rov_Betu = new string[Rov_Betuk_Max, 2]; //Konvertálandó karakterek
            string[,] Rov_Betu_Csere = new string[Rov_Betuk_Cserek_Max, 2]; //Kötelezően Konvertálandó stringek de kihagyhatóak
            string[,] Rov_Betu_Csere_s = new string[Rov_Betuk_Max, 2]; //Kötelezően Konvertálandó stringek de kihagyhatóak

            //deklarációk
            bool lfind ;
            lfind = false ;

            // The reduced letter set swaps only the main table; the target name also gains an "S"
            // suffix below.
            if ( chbetuk.Checked == true) {
                CodeFileName1 = "rovkod_s.ini";
            } else {
               CodeFileName1 = "rovkod.ini" ;
            }


            // The up-down control limits this to 1..300; it is only used when wrapping
            // right-to-left output.
            Rov_Sor_Max = Convert.ToInt32(csor.Value);

            sTextBox.ReadOnly = true;
            if (File.Exists(CodeFileName1)){
                using (StreamReader sr = new StreamReader(CodeFileName1)){
                    sTextBox.AppendText("Kódkiosztás beolvasása következik.....  ( " + CodeFileName1 + " )\n");
                    Rov_i = 0; 
                    while ((Str = sr.ReadLine()) != null && Rov_i < Rov_Betuk_Max)
                    {
                        if (Str.Length == 0 || Str.IndexOf("//*") == 0 ) {
                            sTextBox.AppendText(Str.Trim() + "\n");
                            continue;
                        }
                        if (Str.IndexOf("##") == -1) {
                               sTextBox.AppendText(Str.Trim() + "\n");
                        } else
                        {
                            // The key ends one character before ##, so that character acts as a
                            // separator and is dropped: "sz ##X" gives key "sz" and value "X",
                            // while "sz##X" gives key "s".
                            Rov_Betu[Rov_i, 0] = Str.Substring(0, Str.IndexOf("##") - 1).Trim();
                            Rov_Betu[Rov_i++, 1] = Str.Substring(Str.IndexOf("##") + 2).Trim();
                            sTextBox.AppendText(Str + " - ");
                        }
                    }
                    // Number of filled rows; the match loop scans only these.
                    Rov_Belt_Max = Rov_i;
                    sTextBox.AppendText("\n");
                    sTextBox.AppendText("Kódkiosztás beolvasása Befejezve! ( " + CodeFileName1 + " )\n");
                }
            }else{
               sTextBox.AppendText("A kódkiosztást tartalmazó file nem létezik! ( " + CodeFileName1 + " )\n");
               return ;
            }


            if (File.Exists(CodeFileName2)){
                using (StreamReader sr = new StreamReader(CodeFileName2)){
                    sTextBox.AppendText("Karaktercseréket tartalmazó file beolvasása következik."
                                      + ".... ( " + CodeFileName2 + " )\n");
                    Rov_i = 0;
                    // Same format as the main table, with the larger capacity.
                    while ((Str = sr.ReadLine()) != null && Rov_i < Rov_Betuk_Cserek_Max)
                    {
                        if (Str.Length == 0 || Str.IndexOf("//*") == 0 ) {
                            sTextBox.AppendText(Str.Trim() + "\n");
                            continue;
                        }

                        if (Str.IndexOf("##") == -1) {
                               sTextBox.AppendText(Str.Trim() + "\n");
                        } else
                        {
                            Rov_Betu_Csere[Rov_i, 0] = Str.Substring(0, Str.IndexOf("##") - 1).Trim();
                            Rov_Betu_Csere[Rov_i++, 1] = Str.Substring(Str.IndexOf("##") + 2).Trim();
                            sTextBox.AppendText(Str + " - ");
                        }

                    }
                    Rov_Csere_Max = Rov_i;
                    sTextBox.AppendText("\n");
                    sTextBox.AppendText("Karaktercseréket tartalmazó file beolvasása Befejezve! ( " + CodeFileName2 + " )\n");
                    sTextBox.AppendText("\n");
 
                }
            } else {
                sTextBox.AppendText("A Karaktercseréket tartalmazó file nem létezik! ( " + CodeFileName2 + " )\n");
               return ;
            }

            if (File.Exists(CodeFileName3)) {
                using (StreamReader sr = new StreamReader(CodeFileName3))
                {
                    sTextBox.AppendText("Egyéb karaktercseréket tartalmazó file beolvasása következik"
                                      + "..... ( " + CodeFileName3 + " )\n");
                    Rov_i = 0;
                    while ((Str = sr.ReadLine()) != null && Rov_i < Rov_Betuk_Max)
                    {
                        if (Str.Length == 0 || Str.IndexOf("//*") == 0 ) {
                            sTextBox.AppendText(Str.Trim() + "\n");
                            continue;
                        }

                        if (Str.IndexOf("##") == -1) {
                               sTextBox.AppendText(Str.Trim() + "\n");
                        } else
                        {
                            Rov_Betu_Csere_s[Rov_i, 0] = Str.Substring(0, Str.IndexOf("##") - 1).Trim();
                            Rov_Betu_Csere_s[Rov_i++, 1] = Str.Substring(Str.IndexOf("##") + 2).Trim();
                            sTextBox.AppendText(Str + " - ");
                        }

                    }
                    Rov_Csere_s_Max = Rov_i;
                    sTextBox.AppendText("\n");
                    sTextBox.AppendText("Egyéb karaktercseréket tartalmazó file beolvasása Befejezve"
                                       + "! ( " + CodeFileName3 + " )\n");
                    sTextBox.AppendText("\n");
                    
                    // Each count is shown against its capacity; a count equal to the maximum means
                    // the rest of that file was not read.
                    sTextBox.AppendText("Alapkódok száma (rovkod/_s.ini): " +
                                          Rov_Belt_Max + "db  max.:" + Rov_Betuk_Max + "\n");
                    sTextBox.AppendText("Kiegészítő cserék száma (rovkod_ch.ini): " +
                                          Rov_Csere_Max + "db  max.:" + Rov_Betuk_Cserek_Max + "\n");
                    sTextBox.AppendText("Egyéb kiegészítő cserék száma (rovkod_e.ini): " +
                                          Rov_Csere_s_Max + "db  max.:" + Rov_Betuk_Max + "\n");
                    sTextBox.AppendText("\n");

                }
            } else {
                sTextBox.AppendText("Az egyéb karaktercseréket tartalmazó file nem létezik! ( " + CodeFileName3 + " )\n");
               return ;
            }

            sTextBox.AppendText("\nForrás file: ");
            sTextBox.AppendText(sSourceFile.Text + "\n");

            // Checked only after all tables are loaded, so the log already lists their contents.
            if (!File.Exists(sSourceFile.Text.Trim())) {
                sTextBox.AppendText("A forrásfile nem létezik!\n");
                return;
            }

 
            Rov_File_Merete = 0 ;
            // Target name is the source path plus .lstJ or .lst, then S for the reduced set; for
            // example, a.txt becomes a.txt.lstJS.
            if (chJB.Checked){
                sCelfile = (sSourceFile.Text.Trim() + ".lstJ");
            } else {
             sCelfile = (sSourceFile.Text.Trim() + ".lst");
            }
            
            if (chbetuk.Checked) {
                sCelfile = sCelfile + "S";
            }

            FileInfo fi = new FileInfo(sSourceFile.Text);
	        // Byte size, the divisor for the approximate progress value below.
	        Rov_File_Merete = fi.Length;
	        sTextBox.AppendText("Mérete: " + ( Rov_File_Merete  ) + "\n");

            sTextBox.AppendText("Cél file: ");
            sTextBox.AppendText(sCelfile + "\n");
            sTextBox.AppendText("\n");

            sTextBox.AppendText("Cél file létrehozása....\n");
            // An existing target is not emptied; every converted line is appended after its
            // earlier content.
            if (!File.Exists(sCelfile) ) {
                File.Create(sCelfile).Close();
            }
            else {
                sTextBox.AppendText("A célfile már létezik!\n");
            }

            sTextBox.AppendText("Átalakítás kezdődik....\n");


            // Byte-order-mark detection is off, so the source is always decoded as code page 1250.
            Encoding enc = Encoding.GetEncoding(1250);
            using (StreamReader sr1 = new StreamReader(sSourceFile.Text , enc , false ))
            {
                   
                    Rov_Track = 0;
                    while ((xh = sr1.ReadLine()) != null){
                        // Lowercasing first means table keys only match in lowercase.
                        Str = xh.ToLower();
                        
                        if ( chebetu.Checked == true ){

                         // Rows apply in file order, so a later row can rewrite an earlier row's
                         // output. "||sp" in either column stands for a space and is rewritten
                         // inside the table itself, so later lines see it already converted.
                         for (Rov_j = 0; Rov_j < Rov_Csere_s_Max; Rov_j++ ) {
                            if (Rov_Betu_Csere_s[Rov_j, 1] != null) {
                             Rov_Betu_Csere_s[Rov_j, 0] = Rov_Betu_Csere_s[Rov_j, 0].Replace("||sp" , " ");
                             Rov_Betu_Csere_s[Rov_j, 1] = Rov_Betu_Csere_s[Rov_j, 1].Replace("||sp" , " ");
                             Str = Str.Replace(Rov_Betu_Csere_s[Rov_j, 0] , Rov_Betu_Csere_s[Rov_j, 1] ) ;
                            }
                         }
                        }

                        // Always applied, after the optional table and before the main lookup, so
                        // its output is what the main table matches.
                        for (Rov_j = 0; Rov_j < Rov_Csere_Max; Rov_j++ ) {
                            if (Rov_Betu_Csere[Rov_j, 1] != null) {
                             Str = Str.Replace(Rov_Betu_Csere[Rov_j, 0] , Rov_Betu_Csere[Rov_j, 1] ) ;
                            }
                        }

                        // Swaps each bracket pair through a temporary |x| marker so the second
                        // Replace does not undo the first: "(a)" becomes "|(|a)", then "|(|a(",
                        // then ")a(". The reversal below turns this back into "(a)".
                        if (chJB.Checked == true) {
                              Str = Str.Replace(@"(", @"|(|") ;
                              Str = Str.Replace(@")", @"(") ;
                              Str = Str.Replace(@"|(|", @")") ;
                              Str = Str.Replace(@"{", @"|{|") ;
                              Str = Str.Replace(@"}", @"{") ;
                              Str = Str.Replace(@"|{|", @"}") ;
                              Str = Str.Replace(@"[", @"|[|") ;
                              Str = Str.Replace(@"]", @"[") ;
                              Str = Str.Replace(@"|[|", @"]") ;
                              Str = Str.Replace(@"<", @"|<|") ;
                              Str = Str.Replace(@">", @"<") ;
                              Str = Str.Replace(@"|<|", @">") ;
                        }

                        Rov_j = 0;
                        // Rov_Rov collects the converted text of this one source line.
                        Rov_Rov = "";
                        
                        Rov_Track = Rov_Track + Str.Length;
                        // Progress compares characters after replacement with the file's byte
                        // size, so it is only approximate and is held at 100.
                        progress.Value = Math.Min(100, (int)((Rov_Track / Rov_File_Merete) * 100));


                        // Greedy longest match from Rov_j. With merging allowed, up to five
                        // characters are tried, shrinking from the right until a main-table key
                        // matches; with chosszevon checked, only one character is tried.
                        while (Rov_j < Str.Length){
                            if ( chosszevon.Checked == true ) {
                            Rov_Betu_iidx = 1;
                            Str1 = Str.Substring(Rov_j, Rov_Betu_iidx);
                            Rov_H = 0;
                            // Rov_O_j is the window length minus one.
                            Rov_O_j = Rov_Betu_iidx - 1;
                            } else {
                            if (Rov_j + 5 > Str.Length ){
                                Rov_Betu_iidx = Str.Length - Rov_j ;
                            } else {
                                Rov_Betu_iidx = 5 ;
                            }
                            Str1 = Str.Substring(Rov_j, Rov_Betu_iidx);
                            Rov_H = 4;
                            Rov_O_j = Rov_Betu_iidx - 1;
                            } 

                             lfind = false ;
                             // -1 is the "not found" marker, which no row index can equal.
                             Rov_Talalat = -1;
                             while (Rov_O_j >= 0){
                                // On a hit, setting Rov_i to the count ends the scan, so the first
                                // matching row wins over later duplicates.
                                for (Rov_i = 0; Rov_i < Rov_Belt_Max; Rov_i++){
                                    if (Rov_Betu[Rov_i, 0] == Str1){
                                    Rov_TStr = Rov_Betu[Rov_i, 1];
                                    Rov_Talalat = Rov_i;
                                    Rov_i = Rov_Belt_Max;
                                    }
                                }
                                // On a miss the window shrinks by one. Substring(0, Rov_O_j--)
                                // keeps Rov_O_j characters and then decrements, so "abcde" (4)
                                // becomes "abcd" (3). An unmatched single character drives Rov_O_j
                                // to -1 and ends the search.
                                if (Rov_Talalat == -1) {
                                    if (Str1.Length == 1){
                                      Rov_O_j--;
                                    } else {
                                        Str1 = Str1.Substring(0, Rov_O_j--);
                                    }

                                } else {
                                    Rov_Rov = Rov_Rov.Insert(
                                    Rov_Rov.Length, Rov_TStr);
                                    lfind = true ;
                                    // Rov_H keeps the matched length minus one, so the cursor
                                    // moves past the whole match.
                                    Rov_H = Rov_O_j;
                                    Rov_O_j = -1;
                                }
                            }
                            // After a failed search Str1 is the single character at Rov_j. It is
                            // copied through unchanged, except that "¤" is dropped.
                            if (!lfind) {
                                if (Str1.Substring(0 , 1) != "¤") {
                                  Rov_Rov = Rov_Rov.Insert(Rov_Rov.Length, Str1.Substring(0 , 1));
                                }

                                Rov_j++;
                            } else {
                                Rov_j = Rov_j + ( Rov_H + 1);
                            }

                        } 


               // The target is reopened in append mode for each source line.
               using (StreamWriter sw = File.AppendText(sCelfile)){
                  if (chJB.Checked == true) {
                    // Reverses Rov_Rov by inserting each character at the fixed index
                    // Rov_Rov.Length, just after the padding, so later characters land before
                    // earlier ones: "abc" gives "   a", "   ba", then "   cba", which Trim makes
                    // "cba".
                    Rov_h = 0;
                    x = "";
                    x = x.PadRight(Rov_Rov.Length, ' ');
                    for (Rov_i = Rov_Rov.Length; Rov_i != 0 ; Rov_i--){
                        x = x.Insert(Rov_Rov.Length, Rov_Rov.Substring(Rov_h++, 1));  
                    }

                     x = x.Trim();

                     // Wrapping walks x from the right because its end holds the start of the
                     // source line, and writing the rightmost chunk first keeps reading order.
                     // Rov_Sor_Darab is the pending chunk length plus one.
                     if (x.Length > Rov_Sor_Max) {
                        Rov_Sor_Darab = 1;
                        for (Rov_i = x.Length; Rov_i > 0; Rov_i--) {

                            // The count test comes first, so Substring is never reached at Rov_i =
                            // x.Length. A cut happens only at a space once the pending chunk,
                            // space included, exceeds Rov_Sor_Max, so lines can run longer: with a
                            // limit of 3, "ab cd ef" is written as "cd ef" and then "ab".
                            if (Rov_Sor_Darab > (Rov_Sor_Max + 1) && x.Substring(Rov_i, 1) == " " ) 
                            {
                                sw.WriteLine(x.Substring(Rov_i, Rov_Sor_Darab = Rov_Sor_Darab - 1).Trim());
                                Rov_Sor_Darab = 1;
                            }
                            Rov_Sor_Darab++;
                        }
                        // The characters left of the last cut form the final line.
                        if (Rov_Sor_Darab > 1) {
                          sw.WriteLine(x.Substring(0, Rov_Sor_Darab = Rov_Sor_Darab - 1).Trim());
                        }
                    } else {
                    sw.WriteLine(x);
                    }
                  } else {
                    // Left-to-right output is one line per source line, never wrapped.
                    sw.WriteLine(Rov_Rov.Trim());
                  }

                }

                }
            }

            // Progress stays full until the message box is dismissed, then resets.
            progress.Value = 100 ;
            sTextBox.AppendText("\n");
            sTextBox.AppendText("Átalakítás vége!\n");
            MessageBox.Show("A szöveg átalakítása befejeződött.", "Információ",
            MessageBoxButtons.OK, MessageBoxIcon.Information);
            progress.Value = 0 ;

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void Bt_ClearListbox_Click(object sender, EventArgs e)
        {
            // Clears only the log; the tables are local to each conversion and are reloaded every
            // time.
            sTextBox.Clear();
        }



        
    }
}
