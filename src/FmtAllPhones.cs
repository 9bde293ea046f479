using Npgsql;


namespace SelvoNor {
	class FmtAllPhones	{
		public static NpgsqlConnection conn = MainMenu.conn;
		public static NpgsqlDataReader rdr = null;
        NpgsqlCommand cmd = new NpgsqlCommand();
        public string[,] prtmbrarray;
        private string phone;
        private string altphone;
        private string mbridnum;
        private string[,] mbrarray;
        private string[] listarray;
        private int mbrs2list = 0, mbrslisted, mbrsonlist, i, ry, lno;
        private string cmdstr;

        /// <summary>
        /// Rewrites phone and altphone on every member row in one pass; rows whose formatted main
        /// phone is empty are left unchanged.
        /// </summary>
        public void FixNums() {
            mbrs2list = 0;  mbrslisted = 0;   mbrsonlist = 0;   lno = 0;

            mbrs2list = MyDB.CountMembers("ALL");
            // Sized from CountMembers("ALL") taken before the query, so the reader loop assumes
            // the table holds no more rows than that count.
            mbrarray = new string[25, mbrs2list+1];
            listarray = new string[mbrs2list + 1];
            // Row slots stay null unless the main phone formats to a non-empty string, and the
            // update loop uses those nulls to skip the row.
            prtmbrarray = new string[12, mbrs2list+5]; 

            cmdstr = "SELECT phone, altphone, mbridnum  FROM membertbl;";
			cmd = new NpgsqlCommand(cmdstr, conn);
			rdr = cmd.ExecuteReader();
			try {
			while (rdr.Read()){
                // A database null phone or altphone is read as an empty string.
                mbrarray[0, mbrslisted] = rdr.GetValue(0).ToString();   // get the data for the this record
                mbrarray[1, mbrslisted] = rdr.GetValue(1).ToString();   // from the data reader to the member array
                mbrarray[2, mbrslisted] = rdr.GetInt32(2).ToString();  
					mbrslisted++;                                 // then do the next record 
					} // end of while (rdr.Read())
			} finally {
            rdr.Close();     //  close the reader 
			}
            for (i = 0; i < mbrslisted; i++) {
              phone = FmtTelNo.unformatnum(mbrarray[0,i]);  // strip formatting, digits only
                phone = FmtTelNo.formatnum(phone);          // reformat as ddd-ddd-dddd
              altphone = FmtTelNo.unformatnum(mbrarray[1,i]);  // strip formatting, digits only
                altphone = FmtTelNo.formatnum(altphone);          // reformat as ddd-ddd-dddd
              mbridnum = mbrarray[2, i];
              listarray = new string[] {phone, altphone, mbridnum };
                // lno starts each run at zero and only counts up, so lno - 1 matches i.
                lno++; mbrsonlist++;
                if (listarray[0] != "") {
                   for (ry = 0; ry < 3; ry++) {
                       prtmbrarray[ry, lno - 1] = listarray[ry];
                       }
                   } // end if (listarray[0] != "") 
                }

             // if any phone not quite right - fix it permanently
            
            for (i = 0; i < mbrslisted; i++){
                    string sphone = prtmbrarray[0, i];
                    string saltphone = prtmbrarray[1, i];
                    string smbridnum = prtmbrarray[2, i];
                // Null means the row was not copied because its formatted main phone was empty.
                if (sphone != null && saltphone != null && smbridnum != null) {
                        cmdstr = "UPDATE membertbl set phone = @phone, altphone = @altphone Where mbridnum = @mbridnum;";
                    cmd = new NpgsqlCommand(cmdstr, conn);
                    cmd.Parameters.AddWithValue("phone", sphone);
                    cmd.Parameters.AddWithValue("altphone", saltphone);
                    // mbridnum was read as an integer and turned into a string, so parsing it back
                    // gives the same key.
                    cmd.Parameters.AddWithValue("mbridnum", int.Parse(smbridnum));
                    cmd.ExecuteNonQuery();
                }          
            }

        } // end public void FixNums()


	}
}
