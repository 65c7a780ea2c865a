/*
 * Turns CSV records into typed objects and then into rows of caller-supplied DataTables. Each
 * class is used in two steps: PopulateFromCsv fills its fields from the reader's current record,
 * then AddTempTableRow copies them into a new row. The second step needs the first, because the
 * fields are empty or zero until then. The target table must already have every column name that
 * is written, or the row assignment throws. The four VELLENONew classes read a packed year-month
 * value from column 0. VELLENOData instead spreads one record over many monthly rows.
 */
using System;
using LumenWorks.Framework.IO.Csv;
using System.Data;

namespace DraviLio
{
    /// <summary>
    /// One record holds a start year and month plus a run of monthly value and quantity buckets
    /// counting backwards from that month.
    /// </summary>
    public class VELLENOData
    {
        public string ID;
        public string ProbeID;
        public string Displayname;
        public string Address1;
        public string Address2;
        public string Suburb;
        public string PCode;
        public string BrickID;
        public string BrickDesc;
        public string Seq;
        public string ProdId;
        public int Year;
        public int Month;

        /// <summary>
        /// Both arrays always have 60 slots. Index 0 is the Year/Month month, and each higher index
        /// is one month earlier. The 24-month layout fills only slots 0-23, and the rest stay 0.
        /// </summary>
        public int[] Qty;
        public int[] Value;

        public VELLENOData()
        {
            Qty = new int[60];
            Value = new int[60];
        }

        public void PopulateFromCsv(CsvReader rdr)
        {
            ID = rdr[0];
            ProbeID = rdr[1];
            Displayname = rdr[2];
            Address1 = rdr[3];
            Address2 = rdr[4];
            Suburb = rdr[5];
            PCode = rdr[6];
            // Column 7 is never read.
            BrickID = rdr[8];
            BrickDesc = rdr[9];
            Seq = rdr[10];
            ProdId = rdr[11];
            Year = Convert.ToInt32(rdr[12]);
            Month = Convert.ToInt32(rdr[13]);

            // More than 93 fields selects the 60-month layout: values in columns 14-73 and
            // quantities in 74-133. Otherwise values come from 14-37 and quantities from 38-61.
            // Value[k] and Qty[k] always describe the same month.
            if (rdr.FieldCount > 93)
            {
                //new format for 60 month data
                for (int i = 14; i < 74; i++)
                {
                    Value[i - 14] = Convert.ToInt32(rdr[i]);
                    Qty[i - 14] = Convert.ToInt32(rdr[i + 60]);
                }
            }
            else
            {
                //old format for 24 month data
                for (int i = 14; i < 38; i++)
                 {
                    Value[i - 14] = Convert.ToInt32(rdr[i]);
                    Qty[i - 14] = Convert.ToInt32(rdr[i + 24]);
                    
                }
            }
        }

        /// <summary>
        /// Emits one row per slot with a nonzero quantity, giving each row its own year and month.
        /// With Month 2, slot 0 is month 2, slot 1 is month 1 and slot 2 is month 12 of the year
        /// before.
        /// </summary>
        public void AddTempTableRow(DataTable dt)
        {
            int yr = Year;
            int mn = Month;

            for (int i = 0; i <= Qty.Length - 1; i++)
            {
                // A slot with zero quantity produces no row, even when its value is nonzero.
                if (Qty[i] != 0)
                {
                    DataRow dr = dt.NewRow();
                    dr["ProbeID"] = ProbeID;
                    dr["ProdID"] = ProdId;
                    dr["Yr"] = yr;
                    dr["Mth"] = mn;
                    dr["DisplayName"] = Displayname;
                    dr["Address1"] = Address1;
                    dr["Address2"] = Address2;
                    dr["Suburb"] = Suburb;
                    dr["PCode"] = PCode;
                    dr["BrickID"] = BrickID;
                    dr["BrickDesc"] = BrickDesc;
                    dr["Qty"] = Qty[i];
                    dr["Val"] = Value[i];
                    dr["Acctkey"] = -1;
                    dr["Prodkey"] = -1;
                    dt.Rows.Add(dr);
                }

                // The month steps back for every slot, including skipped ones, so later slots stay
                // aligned with their months.
                mn = mn - 1;

                // Wraps from month 1 to month 12 of the previous year. This relies on Month
                // starting between 1 and 12. A start of 0 or below never reaches 0 here, so it
                // never wraps.
                if (mn == 0)
                {
                    mn = 12;
                    yr = yr - 1;
                }
            }
        }

    }

    /// <summary>
    /// One outlet-product quantity and value for a single month.
    /// </summary>
    public class VELLENONewProbeData
    {
        public string OutletNumber;
        public string PFC;
        public int Year;
        public int Month;
        public int Qty;
        public int Value;

        public VELLENONewProbeData()
        {
        }

        public void PopulateFromCsv(CsvReader rdr)
        {
            OutletNumber = rdr[1];
            PFC = rdr[2];
            // Column 0 is split as a four-digit year followed by a two-digit month. For example,
            // "123407" gives Year 1234 and Month 7. Text shorter than six characters makes
            // Substring throw.
            Year = Convert.ToInt32(rdr[0].Substring(0, 4));
            Month = Convert.ToInt32(rdr[0].Substring(4, 2));
            Qty = Convert.ToInt32(rdr[3]);
            Value = Convert.ToInt32(rdr[4]);
        }

        public void AddTempTableRow(DataTable dt)
        {
            // Records with zero quantity are dropped; a nonzero value alone does not keep them.
            if (Qty != 0)
            {
                DataRow dr = dt.NewRow();
                dr["OutletNumber"] = OutletNumber;
                dr["PFC"] = PFC;
                dr["Yr"] = Year;
                dr["Mth"] = Month;
                dr["Qty"] = Qty;
                dr["Val"] = Value;
                dt.Rows.Add(dr);
            }

        }


    }
    /// <summary>
    /// One outlet description for a single month.
    /// </summary>
    public class VELLENONewOutletData
    {
        public int Year;
        public int Month;
        public string OutletNumber;
        public string Name;
        public string Address1;
        public string Address2;
        public string Suburb;
        public string State;
        public string PostCode;
        public string BannerGroupCode;
        public string BannerGroupDescription;
        public string EntityTypeCode;
        public string EntityTypeDescription;
        public string OutletTypeDescription;
        public string Status;
        public string Brick;
        public string ActualRetailBrick;
        public string ProbeExclusion;

        public VELLENONewOutletData()
        {
        }

        /// <summary>
        /// Columns 0 to 16 map in order onto the fields below.
        /// </summary>
        public void PopulateFromCsv(CsvReader rdr)
        {
            Year = Convert.ToInt32(rdr[0].Substring(0, 4));
            Month = Convert.ToInt32(rdr[0].Substring(4, 2));
            OutletNumber = rdr[1];
            Name = rdr[2];
            Address1 = rdr[3];
            Address2 = rdr[4];
            Suburb = rdr[5];
            State = rdr[6];
            PostCode = rdr[7];
            BannerGroupCode = rdr[8];
            BannerGroupDescription = rdr[9];
            EntityTypeCode = rdr[10];
            EntityTypeDescription = rdr[11];
            OutletTypeDescription = rdr[12];
            Status = rdr[13];
            Brick = rdr[14];
            ActualRetailBrick = rdr[15];
            ProbeExclusion = rdr[16];
        }

        public void AddTempTableRow(DataTable dt)
        {
            // Unlike the quantity records, every outlet record becomes a row, with no filter.
            DataRow dr = dt.NewRow();
            dr["Yr"] = Year;
            dr["Mth"] = Month;
            dr["OutletNumber"] = OutletNumber;
            dr["DisplayName"] = Name;
            dr["Address1"] = Address1;
            dr["Address2"] = Address2;
            dr["Suburb"] = Suburb;
            dr["State"] = State;
            dr["PostCode"] = PostCode;
            dr["BannerGroupCode"] = BannerGroupCode;
            dr["BannerGroupDescription"] = BannerGroupDescription;
            dr["EntityTypeCode"] = EntityTypeCode;
            dr["EntityTypeDescription"] = EntityTypeDescription;
            dr["OutletTypeDescription"] = OutletTypeDescription;
            dr["Status"] = Status;
            dr["Brick"] = Brick;
            dr["ActualRetailBrick"] = ActualRetailBrick;
            dr["ProbeExclusion"] = ProbeExclusion;
            dt.Rows.Add(dr);

        }

    }

    /// <summary>
    /// One product and pack description for a single month.
    /// </summary>
    public class VELLENONewProductData
    {
        public int Year;
        public int Month;
        public string PFC;
        public string ProductCode;
        public string PackCode;
        public string ProdDesc;
        public string PackLongDesc;
        public string APN;

        public VELLENONewProductData()
        {
        }

        public void PopulateFromCsv(CsvReader rdr)
        {
            Year = Convert.ToInt32(rdr[0].Substring(0, 4));
            Month = Convert.ToInt32(rdr[0].Substring(4, 2));
            PFC = rdr[1];
            ProductCode = rdr[2];
            PackCode = rdr[3];
            ProdDesc = rdr[4];
            PackLongDesc = rdr[5];
            // APN comes from column 8, so columns 6 and 7 are skipped.
            APN = rdr[8];
        }

        public void AddTempTableRow(DataTable dt)
        {
            DataRow dr = dt.NewRow();
            dr["Yr"] = Year;
            dr["Mth"] = Month;
            dr["PFC"] = PFC;
            dr["ProductCode"] = ProductCode;
            dr["PackCode"] = PackCode;
            dr["ProdDesc"] = ProdDesc;
            dr["PackLongDesc"] = PackLongDesc;
            dr["APN"] = APN;
            dt.Rows.Add(dr);

        }

    }

    /// <summary>
    /// One brick code with its short and long descriptions for a single month.
    /// </summary>
    public class VELLENONewBrickData
    {
        public int Year;
        public int Month;
        public string Brick;
        public string ShortDescription;
        public string LongDescription;

        public VELLENONewBrickData()
        {
        }

        public void PopulateFromCsv(CsvReader rdr)
        {
            Year = Convert.ToInt32(rdr[0].Substring(0, 4));
            Month = Convert.ToInt32(rdr[0].Substring(4, 2));
            Brick = rdr[1];
            ShortDescription = rdr[2];
            LongDescription = rdr[3];
        }

        public void AddTempTableRow(DataTable dt)
        {
            DataRow dr = dt.NewRow();
            dr["Yr"] = Year;
            dr["Mth"] = Month;
            // The Brick field is written to the column named BrickID.
            dr["BrickID"] = Brick;
            dr["ShortDescription"] = ShortDescription;
            dr["LongDescription"] = LongDescription;
            dt.Rows.Add(dr);

        }



    }
}
