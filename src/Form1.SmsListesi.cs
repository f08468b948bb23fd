/*
 * Builds the SMS recipient list in dataGridView3 for the declaration type chosen in comboBox1 and
 * the period typed in textBox7. button12_Click first runs button11's handler. It then joins each
 * contact row of dataGridView2 (tax number, names and comma-separated mobile numbers) to the rows
 * of the source grid for that type, adding one output row per mobile number. The rows go into a
 * fresh DataTable bound to the grid, which is sorted by number so SMSPAKET can count repeats, then
 * re-sorted by name with every row ticked in ColumnCheck. The monthly turnover type also finds
 * last year's same month in its own grid to add percentage changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZalriTix
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Only forwards to yukle. button12_Click reaches this through PerformClick, so yukle runs
        /// before the list is rebuilt whenever the empty-grid warning is not shown.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            yukle();
        }

        private void button12_Click(object sender, EventArgs e)
        {
            // Each type reads one source grid: KDV and DEVREDEN KDV use dataGridView1, MUHTASAR 5,
            // GEÇİCİ 6, YGV 7, KV 8 and AYLIK CİRO 10. DEVREDEN KDV is not in this list, so it
            // never shows this warning and always runs button11. With no type selected,
            // Convert.ToString gives "", so button11 runs and the null check below ends the list.
            if ((Convert.ToString(comboBox1.SelectedItem) == "KDV" && dataGridView1.RowCount == 0) ||
                (Convert.ToString(comboBox1.SelectedItem) == "MUHTASAR" && dataGridView5.RowCount == 0) ||
                (Convert.ToString(comboBox1.SelectedItem) == "GEÇİCİ" && dataGridView6.RowCount == 0) ||
                (Convert.ToString(comboBox1.SelectedItem) == "YGV" && dataGridView7.RowCount == 0) ||
                (Convert.ToString(comboBox1.SelectedItem) == "KV" && dataGridView8.RowCount == 0) ||
                (Convert.ToString(comboBox1.SelectedItem) == "AYLIK CİRO (KDV Beyanından)" && dataGridView10.RowCount == 0))
            {
                // After this warning the method does not return: it still rebuilds dataGridView3.
                // Because the chosen source grid is empty, the new table ends up with no rows.
                MessageBox.Show(" Herhangi bir kayıt bulunamadı! 'PDF Okuma İşlemleri' adımından işlemleri tamamlayınız!",
                    "Uyarı!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            else
            {
                // PerformClick raises button11's Click synchronously, so yukle has finished before
                // any grid is read below.
                button11.PerformClick();
            }

            // Set before the nested loops, which test every contact against every source row and
            // so grow with the product of both row counts.
            Cursor.Current = Cursors.WaitCursor;
            // Unbinding first means the previous list disappears even when nothing is built below,
            // for example when no type is selected or the type text matches none of the branches.
            dataGridView3.DataSource = null;

            // Without a selection nothing is built, and the grid stays unbound from the line
            // above.
            if (comboBox1.SelectedItem == null) return;

            if (comboBox1.SelectedItem.ToString() == "KDV")
            {
                // Each branch creates its own table. Later code finds cells by these column names,
                // so renaming one here means renaming it at every use in the same branch,
                // including the CEPTEL and SMSPAKET lookups in the numbering loop.
                DataTable dt = new DataTable();
                dt.Columns.Add("BEYAN_TARİHİ", typeof(string));
                dt.Columns.Add("VKNNO", typeof(string));
                dt.Columns.Add("ADI", typeof(string));
                dt.Columns.Add("UNVAN/SOYAD", typeof(string));
                dt.Columns.Add("CEPTEL", typeof(string));
                dt.Columns.Add("VADE", typeof(string));
                dt.Columns.Add("DÖNEMİ", typeof(string));
                dt.Columns.Add("TÜRÜ", typeof(string));
                dt.Columns.Add("TOPLAM", typeof(string));
                dt.Columns.Add("TCNO", typeof(string));
                dt.Columns.Add("THKNO", typeof(string));
                dt.Columns.Add("SMSPAKET", typeof(string));
                // Binding before filling lets each dt.Rows.Add show up in the grid, and the Sort
                // and SMSPAKET cell writes further down act on rows of this same table through the
                // grid.
                dataGridView3.DataSource = dt;
                DataRow dr = dt.NewRow();

                // The outer loop walks contacts in dataGridView2 and the inner loop walks the KDV
                // rows in dataGridView1. A contact with rows for three periods is tested three
                // times, but only the row for the requested period passes.
                for (int i = 0; i < dataGridView2.RowCount; i++)
                {
                    for (int j = 0; j < dataGridView1.RowCount; j++)
                    {
                        // A contact matches a declaration row on exact tax-number text. Contacts
                        // with an empty ceptel are skipped entirely, so they never reach the list.
                        if ((dataGridView2.Rows[i].Cells["vknno"].Value.ToString()) == (dataGridView1.Rows[j].Cells["VKNNO"].Value.ToString()) && dataGridView2.Rows[i].Cells["ceptel"].Value.ToString() != "")
                        {
                            // The period is compared as plain text with textBox7, so the typed
                            // value must be written exactly as the DÖNEMİ cell holds it.
                            if (textBox7.Text == dataGridView1.Rows[j].Cells["DÖNEMİ"].Value.ToString())
                            {
                                string ceptel = dataGridView2.Rows[i].Cells["ceptel"].Value.ToString();
                                // One contact may carry several numbers separated by commas, and
                                // each piece becomes its own row. Pieces are not trimmed, so "111,
                                // 222" yields "111" and " 222" with the space kept.
                                string[] numaralar = ceptel.Split(',');
                                if (numaralar.Length > 0)
                                {
                                    for (int k = 0; k < numaralar.Length; k++)
                                    {
                                        // A new DataRow is needed on every pass, because adding a
                                        // row object that already belongs to the table throws.
                                        dr = dt.NewRow();
                                        // The tax number, amounts and IDs come from the
                                        // declaration row and the names from the contact row.
                                        // DÖNEMİ is taken from textBox7, which equals the source
                                        // cell here anyway.
                                        dr["VKNNO"] = dataGridView1.Rows[j].Cells["VKNNO"].Value.ToString();
                                        dr["ADI"] = dataGridView2.Rows[i].Cells["adi"].Value.ToString();
                                        dr["UNVAN/SOYAD"] = dataGridView2.Rows[i].Cells["unvan_soyad"].Value.ToString();
                                        dr["CEPTEL"] = numaralar[k];
                                        dr["DÖNEMİ"] = textBox7.Text;
                                        // TÜRÜ carries the selected type, the same value this
                                        // branch just tested.
                                        dr["TÜRÜ"] = comboBox1.SelectedItem;
                                        dr["VADE"] = dataGridView1.Rows[j].Cells["VADE"].Value.ToString();
                                        dr["TOPLAM"] = dataGridView1.Rows[j].Cells["TOPLAM"].Value.ToString();
                                        dr["TCNO"] = dataGridView1.Rows[j].Cells["TCNO"].Value.ToString();
                                        dr["THKNO"] = dataGridView1.Rows[j].Cells["THKNO"].Value.ToString();
                                        // The source grid's KABULT column fills BEYAN_TARİHİ, so
                                        // the output column name differs from its source.
                                        dr["BEYAN_TARİHİ"] = dataGridView1.Rows[j].Cells["KABULT"].Value.ToString();
                                        dt.Rows.Add(dr);
                                    }
                                }
                            }
                        }
                    }
                }
                // Sorting by CEPTEL puts identical numbers next to each other, and the numbering
                // loop depends on that. Without the sort, two rows for the same number could both
                // get 0.
                dataGridView3.Sort(dataGridView3.Columns["CEPTEL"], ListSortDirection.Ascending);
                // SMSPAKET is a position within each run of equal numbers: sorted numbers A, A, A,
                // B give 0, 1, 2, 0. Each value is built from the previous row's value, so the
                // loop must run top to bottom after the sort.
                for (int i = 0; i < dataGridView3.Rows.Count; i++)
                {
                    // The first row has no predecessor and always starts a run at 0. Numbers are
                    // compared as exact text, so " 222" and "222" count as different numbers.
                    if (i == 0) dataGridView3.Rows[0].Cells["SMSPAKET"].Value = 0;
                    else if (dataGridView3.RowCount > 0 && dataGridView3.Rows[i].Cells["CEPTEL"].Value.ToString() == dataGridView3.Rows[i - 1].Cells["CEPTEL"].Value.ToString())
                        dataGridView3.Rows[i].Cells["SMSPAKET"].Value = 1 + Convert.ToInt16(dataGridView3.Rows[i - 1].Cells["SMSPAKET"].Value.ToString());
                    else dataGridView3.Rows[i].Cells["SMSPAKET"].Value = 0;
                }
            }
            else if (comboBox1.SelectedItem.ToString() == "MUHTASAR")
            {
                // Same columns and steps as the KDV branch; only the source grid changes.
                DataTable dt = new DataTable();
                dt.Columns.Add("BEYAN_TARİHİ", typeof(string));
                dt.Columns.Add("VKNNO", typeof(string));
                dt.Columns.Add("ADI", typeof(string));
                dt.Columns.Add("UNVAN/SOYAD", typeof(string));
                dt.Columns.Add("CEPTEL", typeof(string));
                dt.Columns.Add("VADE", typeof(string));
                dt.Columns.Add("DÖNEMİ", typeof(string));
                dt.Columns.Add("TÜRÜ", typeof(string));
                dt.Columns.Add("TOPLAM", typeof(string));
                dt.Columns.Add("TCNO", typeof(string));
                dt.Columns.Add("THKNO", typeof(string));
                dt.Columns.Add("SMSPAKET", typeof(string));
                dataGridView3.DataSource = dt;
                DataRow dr = dt.NewRow();

                for (int i = 0; i < dataGridView2.RowCount; i++)
                {
                    // dataGridView5 supplies VKNNO, DÖNEMİ, VADE, TOPLAM, TCNO, THKNO and KABULT
                    // for MUHTASAR, matched against contacts exactly as in the KDV join.
                    for (int j = 0; j < dataGridView5.RowCount; j++)
                    {
                        if ((dataGridView2.Rows[i].Cells["vknno"].Value.ToString()) == (dataGridView5.Rows[j].Cells["VKNNO"].Value.ToString()) && dataGridView2.Rows[i].Cells["ceptel"].Value.ToString() != "")
                        {
                            // Only MUHTASAR rows whose DÖNEMİ text equals textBox7 produce output;
                            // rows of other periods for the same taxpayer are passed over.
                            if (textBox7.Text == dataGridView5.Rows[j].Cells["DÖNEMİ"].Value.ToString())
                            {
                                string ceptel = dataGridView2.Rows[i].Cells["ceptel"].Value.ToString();
                                string[] numaralar = ceptel.Split(',');
                                if (numaralar.Length > 0)
                                {
                                    for (int k = 0; k < numaralar.Length; k++)
                                    {
                                        // One row per comma-separated number, so a contact holding
                                        // two numbers appears twice with the same MUHTASAR
                                        // amounts.
                                        dr = dt.NewRow();
                                        dr["VKNNO"] = dataGridView5.Rows[j].Cells["VKNNO"].Value.ToString();
                                        dr["ADI"] = dataGridView2.Rows[i].Cells["adi"].Value.ToString();
                                        dr["UNVAN/SOYAD"] = dataGridView2.Rows[i].Cells["unvan_soyad"].Value.ToString();
                                        dr["CEPTEL"] = numaralar[k];
                                        dr["DÖNEMİ"] = textBox7.Text;
                                        dr["TÜRÜ"] = comboBox1.SelectedItem;
                                        dr["VADE"] = dataGridView5.Rows[j].Cells["VADE"].Value.ToString();
                                        dr["TOPLAM"] = dataGridView5.Rows[j].Cells["TOPLAM"].Value.ToString();
                                        dr["TCNO"] = dataGridView5.Rows[j].Cells["TCNO"].Value.ToString();
                                        dr["THKNO"] = dataGridView5.Rows[j].Cells["THKNO"].Value.ToString();
                                        dr["BEYAN_TARİHİ"] = dataGridView5.Rows[j].Cells["KABULT"].Value.ToString();
                                        dt.Rows.Add(dr);
                                    }
                                }
                            }
                        }
                    }
                }
                // Groups equal numbers so that the counter below can number them in order.
                dataGridView3.Sort(dataGridView3.Columns["CEPTEL"], ListSortDirection.Ascending);
                for (int i = 0; i < dataGridView3.Rows.Count; i++)
                {
                    // Same run numbering as the KDV branch: sorted numbers X, Y, Y give 0, 0, 1.
                    if (i == 0) dataGridView3.Rows[0].Cells["SMSPAKET"].Value = 0;
                    else if (dataGridView3.RowCount > 0 && dataGridView3.Rows[i].Cells["CEPTEL"].Value.ToString() == dataGridView3.Rows[i - 1].Cells["CEPTEL"].Value.ToString())
                        dataGridView3.Rows[i].Cells["SMSPAKET"].Value = 1 + Convert.ToInt16(dataGridView3.Rows[i - 1].Cells["SMSPAKET"].Value.ToString());
                    else dataGridView3.Rows[i].Cells["SMSPAKET"].Value = 0;
                }
            }
            else if (comboBox1.SelectedItem.ToString() == "GEÇİCİ")
            {
                // GEÇİCİ uses the KDV layout as well, reading its declarations from dataGridView6.
                DataTable dt = new DataTable();
                dt.Columns.Add("BEYAN_TARİHİ", typeof(string));
                dt.Columns.Add("VKNNO", typeof(string));
                dt.Columns.Add("ADI", typeof(string));
                dt.Columns.Add("UNVAN/SOYAD", typeof(string));
                dt.Columns.Add("CEPTEL", typeof(string));
                dt.Columns.Add("VADE", typeof(string));
                dt.Columns.Add("DÖNEMİ", typeof(string));
                dt.Columns.Add("TÜRÜ", typeof(string));
                dt.Columns.Add("TOPLAM", typeof(string));
                dt.Columns.Add("TCNO", typeof(string));
                dt.Columns.Add("THKNO", typeof(string));
                dt.Columns.Add("SMSPAKET", typeof(string));
                dataGridView3.DataSource = dt;
                DataRow dr = dt.NewRow();

                for (int i = 0; i < dataGridView2.RowCount; i++)
                {
                    // dataGridView6 must provide VKNNO, DÖNEMİ, VADE, TOPLAM, TCNO, THKNO and
                    // KABULT columns, since each is looked up by name below.
                    for (int j = 0; j < dataGridView6.RowCount; j++)
                    {
                        if ((dataGridView2.Rows[i].Cells["vknno"].Value.ToString()) == (dataGridView6.Rows[j].Cells["VKNNO"].Value.ToString()) && dataGridView2.Rows[i].Cells["ceptel"].Value.ToString() != "")
                        {
                            if (textBox7.Text == dataGridView6.Rows[j].Cells["DÖNEMİ"].Value.ToString())
                            {
                                string ceptel = dataGridView2.Rows[i].Cells["ceptel"].Value.ToString();
                                // The same comma split as the other branches; a ceptel without a
                                // comma gives a single-element array and one row.
                                string[] numaralar = ceptel.Split(',');
                                if (numaralar.Length > 0)
                                {
                                    for (int k = 0; k < numaralar.Length; k++)
                                    {
                                        dr = dt.NewRow();
                                        dr["VKNNO"] = dataGridView6.Rows[j].Cells["VKNNO"].Value.ToString();
                                        dr["ADI"] = dataGridView2.Rows[i].Cells["adi"].Value.ToString();
                                        dr["UNVAN/SOYAD"] = dataGridView2.Rows[i].Cells["unvan_soyad"].Value.ToString();
                                        dr["CEPTEL"] = numaralar[k];
                                        dr["DÖNEMİ"] = textBox7.Text;
                                        dr["TÜRÜ"] = comboBox1.SelectedItem;
                                        dr["VADE"] = dataGridView6.Rows[j].Cells["VADE"].Value.ToString();
                                        dr["TOPLAM"] = dataGridView6.Rows[j].Cells["TOPLAM"].Value.ToString();
                                        dr["TCNO"] = dataGridView6.Rows[j].Cells["TCNO"].Value.ToString();
                                        dr["THKNO"] = dataGridView6.Rows[j].Cells["THKNO"].Value.ToString();
                                        dr["BEYAN_TARİHİ"] = dataGridView6.Rows[j].Cells["KABULT"].Value.ToString();
                                        dt.Rows.Add(dr);
                                    }
                                }
                            }
                        }
                    }
                }
                // Sort before numbering, as in every branch; the numbering loop only looks one row
                // back.
                dataGridView3.Sort(dataGridView3.Columns["CEPTEL"], ListSortDirection.Ascending);
                for (int i = 0; i < dataGridView3.Rows.Count; i++)
                {
                    // Each repeat of a number adds one to the previous row's value: three rows for
                    // one number end with 2.
                    if (i == 0) dataGridView3.Rows[0].Cells["SMSPAKET"].Value = 0;
                    else if (dataGridView3.RowCount > 0 && dataGridView3.Rows[i].Cells["CEPTEL"].Value.ToString() == dataGridView3.Rows[i - 1].Cells["CEPTEL"].Value.ToString())
                        dataGridView3.Rows[i].Cells["SMSPAKET"].Value = 1 + Convert.ToInt16(dataGridView3.Rows[i - 1].Cells["SMSPAKET"].Value.ToString());
                    else dataGridView3.Rows[i].Cells["SMSPAKET"].Value = 0;
                }
            }
            else if (comboBox1.SelectedItem.ToString() == "YGV")
            {
                // YGV follows the KDV layout and reads dataGridView7.
                DataTable dt = new DataTable();
                dt.Columns.Add("BEYAN_TARİHİ", typeof(string));
                dt.Columns.Add("VKNNO", typeof(string));
                dt.Columns.Add("ADI", typeof(string));
                dt.Columns.Add("UNVAN/SOYAD", typeof(string));
                dt.Columns.Add("CEPTEL", typeof(string));
                dt.Columns.Add("VADE", typeof(string));
                dt.Columns.Add("DÖNEMİ", typeof(string));
                dt.Columns.Add("TÜRÜ", typeof(string));
                dt.Columns.Add("TOPLAM", typeof(string));
                dt.Columns.Add("TCNO", typeof(string));
                dt.Columns.Add("THKNO", typeof(string));
                dt.Columns.Add("SMSPAKET", typeof(string));
                dataGridView3.DataSource = dt;
                DataRow dr = dt.NewRow();

                for (int i = 0; i < dataGridView2.RowCount; i++)
                {
                    // Contacts are joined to dataGridView7 on tax number, with an empty ceptel
                    // excluded as elsewhere.
                    for (int j = 0; j < dataGridView7.RowCount; j++)
                    {
                        if ((dataGridView2.Rows[i].Cells["vknno"].Value.ToString()) == (dataGridView7.Rows[j].Cells["VKNNO"].Value.ToString()) && dataGridView2.Rows[i].Cells["ceptel"].Value.ToString() != "")
                        {
                            if (textBox7.Text == dataGridView7.Rows[j].Cells["DÖNEMİ"].Value.ToString())
                            {
                                string ceptel = dataGridView2.Rows[i].Cells["ceptel"].Value.ToString();
                                string[] numaralar = ceptel.Split(',');
                                if (numaralar.Length > 0)
                                {
                                    for (int k = 0; k < numaralar.Length; k++)
                                    {
                                        // Names come from the contact in dataGridView2 while every
                                        // amount and ID comes from the matching dataGridView7 row.
                                        dr = dt.NewRow();
                                        dr["VKNNO"] = dataGridView7.Rows[j].Cells["VKNNO"].Value.ToString();
                                        dr["ADI"] = dataGridView2.Rows[i].Cells["adi"].Value.ToString();
                                        dr["UNVAN/SOYAD"] = dataGridView2.Rows[i].Cells["unvan_soyad"].Value.ToString();
                                        dr["CEPTEL"] = numaralar[k];
                                        dr["DÖNEMİ"] = textBox7.Text;
                                        dr["TÜRÜ"] = comboBox1.SelectedItem;
                                        dr["VADE"] = dataGridView7.Rows[j].Cells["VADE"].Value.ToString();
                                        dr["TOPLAM"] = dataGridView7.Rows[j].Cells["TOPLAM"].Value.ToString();
                                        dr["TCNO"] = dataGridView7.Rows[j].Cells["TCNO"].Value.ToString();
                                        dr["THKNO"] = dataGridView7.Rows[j].Cells["THKNO"].Value.ToString();
                                        dr["BEYAN_TARİHİ"] = dataGridView7.Rows[j].Cells["KABULT"].Value.ToString();
                                        dt.Rows.Add(dr);
                                    }
                                }
                            }
                        }
                    }
                }
                // Same CEPTEL sort that the SMSPAKET counter relies on.
                dataGridView3.Sort(dataGridView3.Columns["CEPTEL"], ListSortDirection.Ascending);
                for (int i = 0; i < dataGridView3.Rows.Count; i++)
                {
                    // A number seen for the first time in sorted order restarts the counter at 0.
                    if (i == 0) dataGridView3.Rows[0].Cells["SMSPAKET"].Value = 0;
                    else if (dataGridView3.RowCount > 0 && dataGridView3.Rows[i].Cells["CEPTEL"].Value.ToString() == dataGridView3.Rows[i - 1].Cells["CEPTEL"].Value.ToString())
                        dataGridView3.Rows[i].Cells["SMSPAKET"].Value = 1 + Convert.ToInt16(dataGridView3.Rows[i - 1].Cells["SMSPAKET"].Value.ToString());
                    else dataGridView3.Rows[i].Cells["SMSPAKET"].Value = 0;
                }
            }
            else if (comboBox1.SelectedItem.ToString() == "KV")
            {
                // KV follows the KDV layout and reads dataGridView8.
                DataTable dt = new DataTable();
                dt.Columns.Add("BEYAN_TARİHİ", typeof(string));
                dt.Columns.Add("VKNNO", typeof(string));
                dt.Columns.Add("ADI", typeof(string));
                dt.Columns.Add("UNVAN/SOYAD", typeof(string));
                dt.Columns.Add("CEPTEL", typeof(string));
                dt.Columns.Add("VADE", typeof(string));
                dt.Columns.Add("DÖNEMİ", typeof(string));
                dt.Columns.Add("TÜRÜ", typeof(string));
                dt.Columns.Add("TOPLAM", typeof(string));
                dt.Columns.Add("TCNO", typeof(string));
                dt.Columns.Add("THKNO", typeof(string));
                dt.Columns.Add("SMSPAKET", typeof(string));
                dataGridView3.DataSource = dt;
                DataRow dr = dt.NewRow();

                for (int i = 0; i < dataGridView2.RowCount; i++)
                {
                    // Contacts are joined to dataGridView8 on tax number; only rows for the period
                    // in textBox7 pass the check inside.
                    for (int j = 0; j < dataGridView8.RowCount; j++)
                    {
                        if ((dataGridView2.Rows[i].Cells["vknno"].Value.ToString()) == (dataGridView8.Rows[j].Cells["VKNNO"].Value.ToString()) && dataGridView2.Rows[i].Cells["ceptel"].Value.ToString() != "")
                        {
                            if (textBox7.Text == dataGridView8.Rows[j].Cells["DÖNEMİ"].Value.ToString())
                            {
                                string ceptel = dataGridView2.Rows[i].Cells["ceptel"].Value.ToString();
                                string[] numaralar = ceptel.Split(',');
                                if (numaralar.Length > 0)
                                {
                                    for (int k = 0; k < numaralar.Length; k++)
                                    {
                                        // Every number of a matching contact gets a row carrying
                                        // the same KV amounts.
                                        dr = dt.NewRow();
                                        dr["VKNNO"] = dataGridView8.Rows[j].Cells["VKNNO"].Value.ToString();
                                        dr["ADI"] = dataGridView2.Rows[i].Cells["adi"].Value.ToString();
                                        dr["UNVAN/SOYAD"] = dataGridView2.Rows[i].Cells["unvan_soyad"].Value.ToString();
                                        dr["CEPTEL"] = numaralar[k];
                                        dr["DÖNEMİ"] = textBox7.Text;
                                        dr["TÜRÜ"] = comboBox1.SelectedItem;
                                        dr["VADE"] = dataGridView8.Rows[j].Cells["VADE"].Value.ToString();
                                        dr["TOPLAM"] = dataGridView8.Rows[j].Cells["TOPLAM"].Value.ToString();
                                        dr["TCNO"] = dataGridView8.Rows[j].Cells["TCNO"].Value.ToString();
                                        dr["THKNO"] = dataGridView8.Rows[j].Cells["THKNO"].Value.ToString();
                                        dr["BEYAN_TARİHİ"] = dataGridView8.Rows[j].Cells["KABULT"].Value.ToString();
                                        dt.Rows.Add(dr);
                                    }
                                }
                            }
                        }
                    }
                }
                // Groups identical numbers before numbering.
                dataGridView3.Sort(dataGridView3.Columns["CEPTEL"], ListSortDirection.Ascending);
                for (int i = 0; i < dataGridView3.Rows.Count; i++)
                {
                    // Counter restarts at 0 at each new number and rises by one for every repeat.
                    if (i == 0) dataGridView3.Rows[0].Cells["SMSPAKET"].Value = 0;
                    else if (dataGridView3.RowCount > 0 && dataGridView3.Rows[i].Cells["CEPTEL"].Value.ToString() == dataGridView3.Rows[i - 1].Cells["CEPTEL"].Value.ToString())
                        dataGridView3.Rows[i].Cells["SMSPAKET"].Value = 1 + Convert.ToInt16(dataGridView3.Rows[i - 1].Cells["SMSPAKET"].Value.ToString());
                    else dataGridView3.Rows[i].Cells["SMSPAKET"].Value = 0;
                }
            }
            else if (comboBox1.SelectedItem.ToString() == "DEVREDEN KDV")
            {
                // Reads the same dataGridView1 as KDV, but replaces VADE, TOPLAM and BEYAN_TARİHİ
                // with DEVREDEN and ÖDENECEK.
                DataTable dt = new DataTable();
                dt.Columns.Add("VKNNO", typeof(string));
                dt.Columns.Add("ADI", typeof(string));
                dt.Columns.Add("UNVAN/SOYAD", typeof(string));
                dt.Columns.Add("CEPTEL", typeof(string));
                dt.Columns.Add("DÖNEMİ", typeof(string));
                dt.Columns.Add("TÜRÜ", typeof(string));
                dt.Columns.Add("DEVREDEN", typeof(string));
                dt.Columns.Add("ÖDENECEK", typeof(string));
                dt.Columns.Add("TCNO", typeof(string));
                dt.Columns.Add("THKNO", typeof(string));
                dt.Columns.Add("SMSPAKET", typeof(string));
                dataGridView3.DataSource = dt;
                DataRow dr = dt.NewRow();

                for (int i = 0; i < dataGridView2.RowCount; i++)
                {
                    for (int j = 0; j < dataGridView1.RowCount; j++)
                    {
                        // Same join and period test as the KDV branch, applied to dataGridView1.
                        if ((dataGridView2.Rows[i].Cells["vknno"].Value.ToString()) == (dataGridView1.Rows[j].Cells["VKNNO"].Value.ToString()) && dataGridView2.Rows[i].Cells["ceptel"].Value.ToString() != "")
                        {
                            if (textBox7.Text == dataGridView1.Rows[j].Cells["DÖNEMİ"].Value.ToString())
                            {
                                string ceptel = dataGridView2.Rows[i].Cells["ceptel"].Value.ToString();
                                string[] numaralar = ceptel.Split(',');
                                if (numaralar.Length > 0)
                                {
                                    for (int k = 0; k < numaralar.Length; k++)
                                    {
                                        dr = dt.NewRow();
                                        dr["VKNNO"] = dataGridView1.Rows[j].Cells["VKNNO"].Value.ToString();
                                        dr["ADI"] = dataGridView2.Rows[i].Cells["adi"].Value.ToString();
                                        dr["UNVAN/SOYAD"] = dataGridView2.Rows[i].Cells["unvan_soyad"].Value.ToString();
                                        dr["CEPTEL"] = numaralar[k];
                                        dr["DÖNEMİ"] = textBox7.Text;
                                        dr["TÜRÜ"] = comboBox1.SelectedItem;
                                        if (Convert.ToDouble(dataGridView1.Rows[j].Cells["ÖDENECEK"].Value) > 0)
                                            dr["DEVREDEN"] = 0;
                                        else dr["DEVREDEN"] = Convert.ToDouble(dataGridView1.Rows[j].Cells["MAHSUP"].Value) - Convert.ToDouble(dataGridView1.Rows[j].Cells["TAHAKKUK"].Value);
                                        // ÖDENECEK is copied as text, while DEVREDEN above
                                        // receives a number that the string column stores as text.
                                        dr["ÖDENECEK"] = dataGridView1.Rows[j].Cells["ÖDENECEK"].Value.ToString();
                                        dr["TCNO"] = dataGridView1.Rows[j].Cells["TCNO"].Value.ToString();
                                        dr["THKNO"] = dataGridView1.Rows[j].Cells["THKNO"].Value.ToString();
                                        dt.Rows.Add(dr);
                                    }
                                }
                             }
                        }
                    }
                }
                // Sort by number so repeats sit together for the counter.
                dataGridView3.Sort(dataGridView3.Columns["CEPTEL"], ListSortDirection.Ascending);
                for (int i = 0; i < dataGridView3.Rows.Count; i++)
                {
                    // Same 0-based run counter as the other branches.
                    if (i == 0) dataGridView3.Rows[0].Cells["SMSPAKET"].Value = 0;
                    else if (dataGridView3.RowCount > 0 && dataGridView3.Rows[i].Cells["CEPTEL"].Value.ToString() == dataGridView3.Rows[i - 1].Cells["CEPTEL"].Value.ToString())
                        dataGridView3.Rows[i].Cells["SMSPAKET"].Value = 1 + Convert.ToInt16(dataGridView3.Rows[i - 1].Cells["SMSPAKET"].Value.ToString());
                    else dataGridView3.Rows[i].Cells["SMSPAKET"].Value = 0;
                }
            }
            else if (comboBox1.SelectedItem.ToString() == "AYLIK CİRO (KDV Beyanından)")
            {
                // YIL and AY replace the period column, and four comparison columns hold last
                // year's totals and the two percentage changes. There is no THKNO here.
                DataTable dt = new DataTable();
                dt.Columns.Add("VKNNO", typeof(string));
                dt.Columns.Add("ADI", typeof(string));
                dt.Columns.Add("UNVAN/SOYAD", typeof(string));
                dt.Columns.Add("CEPTEL", typeof(string));
                dt.Columns.Add("YIL", typeof(string));
                dt.Columns.Add("AY", typeof(string));
                dt.Columns.Add("AYTOPLAMI", typeof(string));
                dt.Columns.Add("KUMULATIF", typeof(string));
                dt.Columns.Add("GECENYILAYTOPLAMI", typeof(string));
                dt.Columns.Add("GECENYILKUMULATIF", typeof(string));
                dt.Columns.Add("AYARTIS-%", typeof(string));
                dt.Columns.Add("YILARTIS-%", typeof(string));
                dt.Columns.Add("TCNO", typeof(string));
                dt.Columns.Add("SMSPAKET", typeof(string));
                dataGridView3.DataSource = dt;
                DataRow dr = dt.NewRow();

                for (int i = 0; i < dataGridView2.RowCount; i++)
                {
                    for (int j = 0; j < dataGridView10.RowCount; j++)
                    {
                        // A contact matches on equal VKNNO, or on equal TCNO when both TCNO cells
                        // are non-empty, and in either case only with a non-empty ceptel. Because
                        // && binds tighter than ||, the two non-empty tests guard only the TCNO
                        // comparison, not the VKNNO one.
                        if (((dataGridView2.Rows[i].Cells["vknno"].Value.ToString()) == (dataGridView10.Rows[j].Cells["VKNNO"].Value.ToString()) ||
                            (dataGridView2.Rows[i].Cells["tcno"].Value.ToString()) == (dataGridView10.Rows[j].Cells["TCNO"].Value.ToString()) && dataGridView2.Rows[i].Cells["tcno"].Value.ToString() != "" && dataGridView10.Rows[j].Cells["TCNO"].Value.ToString() != "") && dataGridView2.Rows[i].Cells["ceptel"].Value.ToString() != "")
                        {
                            string yilTarih = dataGridView10.Rows[j].Cells["YIL"].Value.ToString();

                            // AY holds a Turkish month name, and the chain maps it to a two-digit
                            // number. Any other text leaves ayNo empty, so the range built below
                            // starts with "/" and matches only a textBox7 entry of that same
                            // shape.
                            string ayNo = "";
                            if (dataGridView10.Rows[j].Cells["AY"].Value.ToString() == "Ocak") ayNo = "01";
                            else if (dataGridView10.Rows[j].Cells["AY"].Value.ToString() == "Şubat") ayNo = "02";
                            else if (dataGridView10.Rows[j].Cells["AY"].Value.ToString() == "Mart") ayNo = "03";
                            else if (dataGridView10.Rows[j].Cells["AY"].Value.ToString() == "Nisan") ayNo = "04";
                            else if (dataGridView10.Rows[j].Cells["AY"].Value.ToString() == "Mayıs") ayNo = "05";
                            else if (dataGridView10.Rows[j].Cells["AY"].Value.ToString() == "Haziran") ayNo = "06";
                            else if (dataGridView10.Rows[j].Cells["AY"].Value.ToString() == "Temmuz") ayNo = "07";
                            else if (dataGridView10.Rows[j].Cells["AY"].Value.ToString() == "Ağustos") ayNo = "08";
                            else if (dataGridView10.Rows[j].Cells["AY"].Value.ToString() == "Eylül") ayNo = "09";
                            else if (dataGridView10.Rows[j].Cells["AY"].Value.ToString() == "Ekim") ayNo = "10";
                            else if (dataGridView10.Rows[j].Cells["AY"].Value.ToString() == "Kasım") ayNo = "11";
                            else if (dataGridView10.Rows[j].Cells["AY"].Value.ToString() == "Aralık") ayNo = "12";
                            // Builds a one-month range in the form month/year-month/year: AY Mart
                            // with YIL 2023 gives 03/2023-03/2023. Passing YIL through UInt16
                            // drops leading zeros and surrounding spaces, and throws if YIL is not
                            // a whole number from 0 to 65535. This runs for every matching contact
                            // row, before the period check.
                            string yilDonem = ayNo + "/" + Convert.ToUInt16(yilTarih) + "-" + ayNo + "/" + Convert.ToUInt16(yilTarih);

                            // This is the period filter for this type: textBox7 must hold exactly
                            // this range text, unlike the other types, which compare it with a
                            // DÖNEMİ cell.
                            if (textBox7.Text == yilDonem)
                            {
                                string ceptel = dataGridView2.Rows[i].Cells["ceptel"].Value.ToString();
                                string[] numaralar = ceptel.Split(',');
                                if (numaralar.Length > 0)
                                {
                                    for (int k = 0; k < numaralar.Length; k++)
                                    {
                                        // The last-year search below repeats for every number of
                                        // the contact, so each of those rows gets the same
                                        // comparison values.
                                        dr = dt.NewRow();
                                        dr["VKNNO"] = dataGridView10.Rows[j].Cells["VKNNO"].Value.ToString();
                                        // TCNO comes from the turnover row, since either
                                        // identifier may have made the match.
                                        dr["TCNO"] = dataGridView10.Rows[j].Cells["TCNO"].Value.ToString();
                                        dr["ADI"] = dataGridView2.Rows[i].Cells["adi"].Value.ToString();
                                        dr["UNVAN/SOYAD"] = dataGridView2.Rows[i].Cells["unvan_soyad"].Value.ToString();
                                        dr["CEPTEL"] = numaralar[k];
                                        dr["YIL"] = dataGridView10.Rows[j].Cells["YIL"].Value.ToString();
                                        dr["AY"] = dataGridView10.Rows[j].Cells["AY"].Value.ToString();
                                        dr["AYTOPLAMI"] = dataGridView10.Rows[j].Cells["AYTOPLAMI"].Value.ToString();
                                        dr["KUMULATIF"] = dataGridView10.Rows[j].Cells["KUMULATIF"].Value.ToString();
                                        string aytoplami = dataGridView10.Rows[j].Cells["AYTOPLAMI"].Value.ToString();
                                        string kumulatif = dataGridView10.Rows[j].Cells["KUMULATIF"].Value.ToString();
                                        // The identity key is the plain concatenation of VKNNO,
                                        // TCNO, ADI and UNVAN/SOYAD from the source grid, so last
                                        // year's row must carry all four exactly the same.
                                        string VKNNO_TCKN_ADI_UNVAN = dataGridView10.Rows[j].Cells["VKNNO"].Value.ToString() + dataGridView10.Rows[j].Cells["TCNO"].Value.ToString() + dataGridView10.Rows[j].Cells["ADI"].Value.ToString() + dataGridView10.Rows[j].Cells["UNVAN/SOYAD"].Value.ToString();
                                        string sec_yil = dataGridView10.Rows[j].Cells["YIL"].Value.ToString();
                                        string yillik_ay_toplami = "";
                                        string yillik_kumulatif = "";
                                        // Scans all of dataGridView10 for the same key, the
                                        // previous year and the same month name. Each match
                                        // overwrites the earlier one, so with duplicates the last
                                        // in grid order wins. With no match, both last-year
                                        // columns stay null and both strings stay empty.
                                        for (int y = 0; y < dataGridView10.Rows.Count; y++)
                                        {
                                            string VKNNO_TCKN_ADI_UNVAN_ss = dataGridView10.Rows[y].Cells["VKNNO"].Value.ToString() + dataGridView10.Rows[y].Cells["TCNO"].Value.ToString() + dataGridView10.Rows[y].Cells["ADI"].Value.ToString() + dataGridView10.Rows[y].Cells["UNVAN/SOYAD"].Value.ToString();
                                            // YIL 2024 gives 2023, which is then compared as text
                                            // with the other row's YIL. A YIL written with padding
                                            // or leading zeros there would not match.
                                            int yil = Convert.ToInt16(sec_yil) - 1;
                                            if (VKNNO_TCKN_ADI_UNVAN == VKNNO_TCKN_ADI_UNVAN_ss && dataGridView10.Rows[y].Cells["YIL"].Value.ToString() == Convert.ToString(yil) && dataGridView10.Rows[j].Cells["AY"].Value.ToString() == dataGridView10.Rows[y].Cells["AY"].Value.ToString())
                                            {
                                                dr["GECENYILAYTOPLAMI"] = dataGridView10.Rows[y].Cells["AYTOPLAMI"].Value.ToString();
                                                dr["GECENYILKUMULATIF"] = dataGridView10.Rows[y].Cells["KUMULATIF"].Value.ToString();
                                                yillik_ay_toplami = dataGridView10.Rows[y].Cells["AYTOPLAMI"].Value.ToString();
                                                yillik_kumulatif = dataGridView10.Rows[y].Cells["KUMULATIF"].Value.ToString();
                                            }
                                        }
                                        // Change against last year's same month, rounded up. This
                                        // month 1150 against 1000 gives 15, 1001 against 1000
                                        // gives 1 (0.1 rounds up), and 900 against 1000 gives -10.
                                        // Multiplying before dividing keeps an exact percentage
                                        // such as 1070 against 1000 at 7 rather than a hair above.
                                        // A last-year total of 0 divides to Infinity, or to NaN
                                        // when both are 0, rather than throwing.
                                        if (yillik_ay_toplami != "")
                                            dr["AYARTIS-%"] = Math.Ceiling((Convert.ToDouble(aytoplami) - Convert.ToDouble(yillik_ay_toplami)) * 100 / Convert.ToDouble(yillik_ay_toplami));
                                        // Same round-up formula on the cumulative totals: 5200
                                        // this year against 4000 last year gives 30, and without a
                                        // last-year row the column stays null.
                                        if (yillik_kumulatif != "")
                                            dr["YILARTIS-%"] = Math.Ceiling((Convert.ToDouble(kumulatif) - Convert.ToDouble(yillik_kumulatif)) * 100 / Convert.ToDouble(yillik_kumulatif));
                                        // The row is added only after both percentages are set, so
                                        // it enters the table complete.
                                        dt.Rows.Add(dr);
                                    }
                                }
                            }
                        }
                    }
                }
                // Sorts by number for the counter, as the other branches do.
                dataGridView3.Sort(dataGridView3.Columns["CEPTEL"], ListSortDirection.Ascending);
                for (int i = 0; i < dataGridView3.Rows.Count; i++)
                {
                    // Run numbering here is the same as in the other branches; a contact with two
                    // numbers gets 0 on each unless another contact shares a number.
                    if (i == 0) dataGridView3.Rows[0].Cells["SMSPAKET"].Value = 0;
                    else if (dataGridView3.RowCount > 0 && dataGridView3.Rows[i].Cells["CEPTEL"].Value.ToString() == dataGridView3.Rows[i - 1].Cells["CEPTEL"].Value.ToString())
                        dataGridView3.Rows[i].Cells["SMSPAKET"].Value = 1 + Convert.ToInt16(dataGridView3.Rows[i - 1].Cells["SMSPAKET"].Value.ToString());
                    else dataGridView3.Rows[i].Cells["SMSPAKET"].Value = 0;
                }
            }

            // The final order is by contact name. The SMSPAKET values already written stay with
            // their rows, so the run counters survive the re-sort. The guard means the sort by ADI
            // runs only when some row exists.
            if (dataGridView3.RowCount > 0)
                dataGridView3.Sort(dataGridView3.Columns["ADI"], ListSortDirection.Ascending);

            // ColumnCheck is not one of dt's columns, so it exists only on the grid. Every built
            // row starts ticked; sorting the bound grid clears it, so this comes after the sort.
            foreach (DataGridViewRow row in dataGridView3.Rows)
                row.Cells["ColumnCheck"].Value = true;
        }
    }
}
