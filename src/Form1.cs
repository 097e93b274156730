/*
 * Keeps a clipboard history. A timer polls the clipboard for text, file or folder paths and images
 * and adds each new value as a row in listView1 with its type, group and capture time. It skips
 * the value present at startup and warns with a tray balloon on duplicates. Rows can be copied
 * back, edited, grouped, deleted, filtered into LVfound and sorted. The list is saved and loaded
 * as one Base64 line of AES-encrypted text. The timer and handlers share state through fields such
 * as MotActuel, MotPrecedent, show and VienDeColler, and through static ClassDonnees fields.
 */
using ClipBoardManager;
using System;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.ComponentModel;

namespace ClipBoardManager
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Builds the designer controls first, because TBtxt exists only after InitializeComponent
        /// has run.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // Mono gives every TextBox its own context menu, which would hide contextMenuStrip2.
            TBtxt.ContextMenu = null;
        }

        /// <summary>
        /// Guard flag holding "selection" while the left mouse button is down on listView1, or
        /// while a group is being removed from CBgrpe, so that CBgrpe_SelectedIndexChanged then
        /// leaves the selected rows' groups alone; it is "" otherwise.
        /// </summary>
        string mode = "";
        /// <summary>
        /// A single FrmPara instance is created with the form and shown modally each time the
        /// settings menu is used, so the same dialog object is reused on every open.
        /// </summary>
        Form formPara = new FrmPara();


        /// <summary>
        /// Font given to every row this form creates or loads; it is assigned in Form1_Load to
        /// Segoe UI 9pt, or to Microsoft Sans Serif 9pt when Segoe UI cannot be created.
        /// </summary>
        Font fontUse;

        /// <summary>
        /// Polls the clipboard on each tick. It first works out the current value (MotActuel) and
        /// stops while that value still equals the startup snapshot motstart. It then adds a row
        /// for each clipboard kind whose value is not listed yet. At the end it stores the handled
        /// value in MotPrecedent, so the next tick can tell a fresh copy from content it has
        /// already seen.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Every row added during this tick shares this timestamp; it is written in the current
            // culture's format, which the search code later reads back with DateTime.Parse.
            Date = DateTime.Now.ToString();
            if (Clipboard.ContainsText() == true)
            {
                MotActuel = Clipboard.GetText();
                // Content left unchanged since the form loaded is never recorded: as long as the
                // clipboard still holds the startup value, the tick ends here.
                if (MotActuel == motstart)
                {
                    return;
                }

            }

            // For a file drop list MotActuel takes each path in turn; the tick stops if any of
            // them equals motstart, and otherwise MotActuel is left holding the last path.
            if (Clipboard.ContainsFileDropList() == true)
            {
                IDataObject iData = Clipboard.GetDataObject();
                string[] files = (string[])iData.GetData(DataFormats.FileDrop);
                foreach (string path in files)
                {
                    MotActuel = path;
                    if (MotActuel == motstart)
                    {
                        return;
                    }
                }
            }

            #region ClipboardImage
            // This first image pass only decides whether to stop early: an EnhancedMetafile format
            // triggers the save-to-file path, and an HTML img source equal to motstart ends the
            // tick.
            if (Clipboard.ContainsImage() == true)
            {
                try
                {
                    IDataObject iData = Clipboard.GetDataObject();
                    string[] allFormat = iData.GetFormats();

                    foreach (string format in allFormat)
                    {
                        // When an EnhancedMetafile format is present, the bitmap is written to a
                        // PNG file instead of being parsed, listed as an Image row, then reloaded
                        // through pictureBox1 and set back on the clipboard as a plain image.
                        if (format == "EnhancedMetafile")
                        {
                            // The ClipBoardManager folder under the user's Documents folder is
                            // created on demand so that Save below has somewhere to write.
                            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ClipBoardManager"))
                            {
                                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ClipBoardManager");
                            }
                            // The name is "Image", then the current time as a Windows file time,
                            // then ".png", so each capture gets its own file as long as the clock
                            // has moved on between captures.
                            string file = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ClipBoardManager\\Image" + DateTime.Now.ToFileTime().ToString() + ".png";
                            Clipboard.GetImage().Save(file);
                            // Row layout used everywhere: Text is the type, SubItems[1] the value
                            // (here the saved file path), SubItems[2] the group header or
                            // "(aucun)", and SubItems[3] the capture date.
                            ListViewItem lvi2 = new ListViewItem();
                            lvi2.SubItems.Add(file);
                            // A new row joins the most recently added group and records its
                            // header; with no groups it records "(aucun)" and stays ungrouped.
                            if (listView1.Groups.Count > 0)
                            {
                                lvi2.Group = listView1.Groups[listView1.Groups.Count - 1];
                                lvi2.SubItems.Add(listView1.Groups[listView1.Groups.Count - 1].Header);
                            }
                            else
                            {
                                lvi2.SubItems.Add("(aucun)");
                            }
                            lvi2.SubItems.Add(Date);
                            lvi2.Text = "Image";
                            // Image list indexes used throughout are 0 text, 1 file, 2 image and 4
                            // folder; the load and search code map type names back to these same
                            // indexes.
                            lvi2.ImageIndex = 2;
                            lvi2.Font = fontUse;
                            listView1.Items.Add(lvi2);

                            // Loading the saved PNG and setting it on the clipboard replaces the
                            // clipboard content with a plain bitmap, and the balloon tells the
                            // user where the file was written.
                            pictureBox1.Load(file);
                            Clipboard.SetImage(pictureBox1.Image);
                            notifyIcon1.BalloonTipIcon = ToolTipIcon.Warning;
                            notifyIcon1.BalloonTipTitle = "Sauvetage de l'image";
                            notifyIcon1.BalloonTipText = "Une erreur est survenu lors de la copie. Pour la conservé l'image à été sauvegarder sous \"" + file + "\"";
                            notifyIcon1.ShowBalloonTip(5000);
                            
                            // Returning here skips the duplicate checks and the MotPrecedent
                            // update for this tick.
                            return;
                        }
                        // ToString on a Bitmap or MemoryStream returns its type name, so removing
                        // those names and line breaks leaves an empty string for such formats,
                        // which are skipped; other formats keep their text, such as HTML markup.
                        object o = iData.GetData(format);
                        String get = o.ToString().Replace("System.Drawing.Bitmap", string.Empty);
                        String get1 = get.Replace("System.IO.MemoryStream", string.Empty);
                        string get2 = get1.Replace(Environment.NewLine, string.Empty);
                        string s1 = "<img src=\"";
                        string s2 = "\"/>";
                        if (get2 == "")
                        {
                            continue;
                        }
                        // Extracts the src of the first img tag. For <img src="a.png" alt="b"/>
                        // the substring runs up to the closing "/>. Removing the prefix gives
                        // a.png" alt="b, and cutting at the first quote followed by a space leaves
                        // a.png.
                        int start = get2.IndexOf(s1);
                        int end = get2.IndexOf(s2);
                        // Formats without a complete tag are skipped here, so Substring is never
                        // called with a negative start or a negative length.
                        if (start < 0 || end < start)
                        {
                            continue;
                        }


                        string final = get2.Substring(start, end - start);

                        final = final.Replace("<img src=\"", "");
                        final = final.Replace("\"/>", "");
                        if (final.Contains("\""))
                        {
                            int trimIndex = final.IndexOf("\" ");
                            final = final.Substring(0, trimIndex);
                        }

                        // An img source equal to the startup snapshot ends the tick, just as
                        // unchanged text does.
                        MotActuel = final;
                        if (MotActuel == motstart)
                        {
                            return;
                        }
                    }
                }catch(Exception)
                {
                    // Any failure in this pass only shows a message box, and the tick carries on
                    // with whatever MotActuel holds.
                    MessageBox.Show("Erreur");
                }
                
            }
            #endregion

            // show marks a value that differs from the one handled on the previous full tick; it
            // gates the duplicate balloon, so content left on the clipboard does not raise the
            // balloon again on every tick.
            if (MotActuel != MotPrecedent)
            {
                show = true;
            }

            // An empty MotActuel ends the tick before any row is added or MotPrecedent is updated.
            if (MotActuel == "")
            {
                return;
            }
            else
            {
                #region ClipboardText
                // Text branch: an empty list takes the value directly; otherwise the loop looks
                // for an existing text row with the same value and only adds a new row once the
                // last row has been checked without a match.
                if (Clipboard.ContainsText() == true)
                {
                    // With no rows the loop below never reaches its add step, so the first entry
                    // is added here; the tick then ends, which also skips the MotPrecedent update.
                    if (listView1.Items.Count == 0)
                    {
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = "Texte";
                        lvi.SubItems.Add(MotActuel);
                        if (listView1.Groups.Count > 0)
                        {
                            lvi.Group = listView1.Groups[listView1.Groups.Count - 1];
                            lvi.SubItems.Add(listView1.Groups[listView1.Groups.Count - 1].Header);
                        }
                        else
                        {
                            lvi.SubItems.Add("(aucun)");
                        }
                        lvi.SubItems.Add(Date);
                        lvi.ImageIndex = 0;
                        lvi.Font = fontUse;
                        listView1.Items.Add(lvi);
                        
                        return;
                    }
                    // Example: with rows [A, B] and clipboard C, i=0 and i=1 both fail to match,
                    // so at i=1 (the last index) C is appended and i is set to the new Count,
                    // which ends the loop. With clipboard A, i=0 matches and the loop stops
                    // without adding.
                    for (int i = 0; i < listView1.Items.Count; i++)
                    {
                        // Only rows with the text icon (index 0) count as duplicates, so a file
                        // path equal to some copied text still gets its own text row.
                        if (MotActuel == listView1.Items[i].SubItems[1].Text & listView1.Items[i].ImageIndex == 0)
                        {
                            // A match on the first row is never reported with a balloon.
                            if (MotActuel == listView1.Items[0].SubItems[1].Text)
                            {
                                show = false;
                            }
                            // The balloon appears only for a fresh copy (show) that did not come
                            // from activating a row in the list (VienDeColler 0); show is then
                            // cleared so that later ticks with the same content stay silent.
                            if (show & VienDeColler == 0)
                            {
                                notifyIcon1.BalloonTipIcon = ToolTipIcon.Warning;
                                notifyIcon1.BalloonTipTitle = "Elément déjà copié";
                                notifyIcon1.BalloonTipText = "L'élément que vous avez copié \"" + MotActuel + "\" est déjà dans votre liste.";
                                notifyIcon1.ShowBalloonTip(5000);
                                VienDeColler = 0;
                                show = false;
                            }
                            // Setting i to Count stops the scan after the first match.
                            i = listView1.Items.Count;
                        }
                        else
                        {
                            // Reaching the last index without breaking out means no text row
                            // matched, so the value is appended.
                            if (i == listView1.Items.Count - 1)
                            {
                                ListViewItem lvi = new ListViewItem();
                                lvi.Text = "Texte";
                                lvi.SubItems.Add(MotActuel);

                                if (listView1.Groups.Count > 0)
                                {
                                    lvi.Group = listView1.Groups[listView1.Groups.Count - 1];
                                    lvi.SubItems.Add(listView1.Groups[listView1.Groups.Count - 1].Header);
                                }
                                else
                                {
                                    lvi.SubItems.Add("(aucun)");
                                }

                                lvi.SubItems.Add(Date);
                                lvi.ImageIndex = 0;
                                lvi.Font = fontUse;
                                listView1.Items.Add(lvi);
                                
                                i = listView1.Items.Count;
                            }
                        }
                    }
                }
                #endregion
                #region ClipboardFile/Folder
                // The file and folder branch works like the text branch, once for each path in the
                // drop list, and it matches only rows with the file (1) or folder (4) icon.
                if (Clipboard.ContainsFileDropList() == true)
                {
                    IDataObject iData = Clipboard.GetDataObject();
                    if (iData.GetDataPresent(DataFormats.FileDrop))
                    {
                        string[] files = (string[])iData.GetData(DataFormats.FileDrop);
                        foreach (string path in files)
                        {
                            MotActuel = path;
                            // When the list starts empty, only the first path is added before the
                            // tick returns; on later ticks the list is no longer empty, so the
                            // remaining paths go through the loop below.
                            if (listView1.Items.Count == 0)
                            {
                                ListViewItem lvi = new ListViewItem();
                                // A path that is neither an existing file nor an existing folder
                                // gets no type text and keeps the default image index.
                                if (File.Exists(path))
                                {
                                    lvi.Text = "Fichier";
                                    lvi.ImageIndex = 1;
                                }
                                else
                                {
                                    if (Directory.Exists(path))
                                    {
                                        lvi.Text = "Dossier";
                                        lvi.ImageIndex = 4;
                                    }
                                }
                                lvi.SubItems.Add(MotActuel);
                                if (listView1.Groups.Count > 0)
                                {
                                    lvi.Group = listView1.Groups[listView1.Groups.Count - 1];
                                    lvi.SubItems.Add(listView1.Groups[listView1.Groups.Count - 1].Header);
                                }
                                else
                                {
                                    lvi.SubItems.Add("(aucun)");
                                }
                                lvi.SubItems.Add(Date);
                                lvi.Font = fontUse;
                                listView1.Items.Add(lvi);
                                
                                return;
                            }
                            for (int i = 0; i < listView1.Items.Count; i++)
                            {
                                if (MotActuel == listView1.Items[i].SubItems[1].Text & (listView1.Items[i].ImageIndex == 1 | listView1.Items[i].ImageIndex == 4))
                                {
                                    if (MotActuel == listView1.Items[0].SubItems[1].Text)
                                    {
                                        show = false;
                                    }
                                    if (show & VienDeColler == 0)
                                    {
                                        notifyIcon1.BalloonTipIcon = ToolTipIcon.Warning;
                                        notifyIcon1.BalloonTipTitle = "Elément déjà copié";
                                        notifyIcon1.BalloonTipText = "L'élément que vous avez copié \"" + MotActuel + "\" est déjà dans votre liste.";
                                        notifyIcon1.ShowBalloonTip(5000);
                                        VienDeColler = 0;
                                        show = false;
                                    }
                                    i = listView1.Items.Count;

                                }
                                else
                                {
                                    if (i == listView1.Items.Count - 1)
                                    {
                                        ListViewItem lvi = new ListViewItem();
                                        lvi.SubItems.Add(path);
                                        if (listView1.Groups.Count > 0)
                                        {
                                            lvi.Group = listView1.Groups[listView1.Groups.Count - 1];
                                            lvi.SubItems.Add(listView1.Groups[listView1.Groups.Count - 1].Header);
                                        }
                                        else
                                        {
                                            lvi.SubItems.Add("(aucun)");
                                        }
                                        lvi.SubItems.Add(Date);
                                        if (File.Exists(path))
                                        {
                                            lvi.Text = "Fichier";
                                            lvi.ImageIndex = 1;
                                        }
                                        else
                                        {
                                            if (Directory.Exists(path))
                                            {
                                                lvi.Text = "Dossier";
                                                lvi.ImageIndex = 4;
                                            }
                                        }
                                        lvi.Font = fontUse;
                                        listView1.Items.Add(lvi);
                                        i = listView1.Items.Count;
                                    }
                                }
                            }    
                        }
                        // show is cleared once the whole list has been handled, so the image
                        // branch later in this tick raises no duplicate balloon.
                        show = false;
                    }

                }
                #endregion
                #region ClipboardImage
                // The second image pass adds rows. Each format is parsed for an img source as
                // above. On an empty list the row stores MotActuel and the tick ends; otherwise
                // the loop mirrors the text branch and stores the parsed source in any new row.
                if (Clipboard.ContainsImage() == true)
                {
                    try
                    {
                        IDataObject data = Clipboard.GetDataObject();
                        string[] allformat = data.GetFormats();
                        foreach (string format in allformat)
                        {
                            object o = data.GetData(format);
                            String get = o.ToString().Replace("System.Drawing.Bitmap", string.Empty);
                            String get1 = get.Replace("System.IO.MemoryStream", string.Empty);
                            string get2 = get1.Replace(Environment.NewLine, string.Empty);
                            string s1 = "<img src=\"";
                            string s2 = "\"/>";
                            if (get2 == "")
                            {
                                continue;
                            }
                            // For a format whose text lacks the tag, IndexOf returns -1, and
                            // Substring then throws into the catch below, which takes the
                            // save-to-file path.
                            int start = get2.IndexOf(s1);
                            int end = get2.IndexOf(s2);


                            string final = get2.Substring(start, end - start);

                            final = final.Replace("<img src=\"", "");
                            final = final.Replace("\"/>", "");
                            if (final.Contains("\""))
                            {
                                int trimIndex = final.IndexOf("\" ");
                                final = final.Substring(0, trimIndex);
                            }
                            // On an empty list the stored value is MotActuel, the source found by
                            // the first image pass, rather than final.
                            if (listView1.Items.Count == 0)
                            {
                                ListViewItem lvi = new ListViewItem();
                                lvi.Text = "Image";
                                lvi.ImageIndex = 2;
                                lvi.SubItems.Add(MotActuel);
                                if (listView1.Groups.Count > 0)
                                {
                                    lvi.Group = listView1.Groups[listView1.Groups.Count - 1];
                                    lvi.SubItems.Add(listView1.Groups[listView1.Groups.Count - 1].Header);
                                }
                                else
                                {
                                    lvi.SubItems.Add("(aucun)");
                                }
                                lvi.SubItems.Add(Date);
                                lvi.Font = fontUse;
                                listView1.Items.Add(lvi);
                                
                                return;
                            }
                            for (int i = 0; i < listView1.Items.Count; i++)
                            {
                                // Unlike the text and file branches, this match ignores the row's
                                // type, so any row holding the same value counts as a duplicate.
                                if (MotActuel == listView1.Items[i].SubItems[1].Text)
                                {
                                    if (MotActuel == listView1.Items[0].SubItems[1].Text)
                                    {
                                        show = false;
                                    }
                                    if (show & VienDeColler == 0)
                                    {
                                        notifyIcon1.BalloonTipIcon = ToolTipIcon.Warning;
                                        notifyIcon1.BalloonTipTitle = "Elément déjà copié";
                                        notifyIcon1.BalloonTipText = "L'élément que vous avez copié \"" + MotActuel + "\" est déjà dans votre liste.";
                                        notifyIcon1.ShowBalloonTip(5000);
                                        VienDeColler = 0;
                                        show = false;
                                    }
                                    i = listView1.Items.Count;
                                }
                                else
                                {
                                    if (i == listView1.Items.Count - 1)
                                    {
                                        ListViewItem lvi = new ListViewItem();
                                        lvi.SubItems.Add(final);
                                        if (listView1.Groups.Count > 0)
                                        {
                                            lvi.Group = listView1.Groups[listView1.Groups.Count - 1];
                                            lvi.SubItems.Add(listView1.Groups[listView1.Groups.Count - 1].Header);
                                        }
                                        else
                                        {
                                            lvi.SubItems.Add("(aucun)");
                                        }
                                        lvi.SubItems.Add(Date);
                                        lvi.Text = "Image";
                                        lvi.ImageIndex = 2;
                                        lvi.Font = fontUse;
                                        listView1.Items.Add(lvi);
                                        
                                        i = listView1.Items.Count;
                                    }
                                }
                            }
                        }
                    }catch(Exception)
                    {
                        // If reading the image formats fails in any way, the clipboard bitmap is
                        // saved as a PNG in the Documents ClipBoardManager folder. It is listed as
                        // an Image row pointing at that file, reloaded and set back on the
                        // clipboard, and a balloon tells the user where it was saved.
                        if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ClipBoardManager"))
                        {
                            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ClipBoardManager");
                        }
                        string file = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ClipBoardManager\\Image" + DateTime.Now.ToFileTime().ToString() + ".png";
                        Clipboard.GetImage().Save(file);
                        ListViewItem lvi2 = new ListViewItem();
                        lvi2.SubItems.Add(file);
                        if (listView1.Groups.Count > 0)
                        {
                            lvi2.Group = listView1.Groups[listView1.Groups.Count - 1];
                            lvi2.SubItems.Add(listView1.Groups[listView1.Groups.Count - 1].Header);
                        }
                        else
                        {
                            lvi2.SubItems.Add("(aucun)");
                        }
                        lvi2.SubItems.Add(Date);
                        lvi2.Text = "Image";
                        lvi2.ImageIndex = 2;
                        lvi2.Font = fontUse;
                        listView1.Items.Add(lvi2);
                       

                        pictureBox1.Load(file);
                        Clipboard.SetImage(pictureBox1.Image);
                        notifyIcon1.BalloonTipIcon = ToolTipIcon.Warning;
                        notifyIcon1.BalloonTipTitle = "Sauvetage de l'image";
                        notifyIcon1.BalloonTipText = "Une erreur est survenu lors de la copie. Pour la conservé l'image à été sauvegarder sous \"" + file + "\"";
                        notifyIcon1.ShowBalloonTip(5000);
                    }
                    
                }
                #endregion





                #region Copie2
                // Copie2 records the handled value as MotPrecedent, checking text, then paths,
                // then images, so a later kind overwrites an earlier one; the next tick compares
                // MotActuel against it to set show.
                if (Clipboard.ContainsText() == true)
                {
                    MotPrecedent = Clipboard.GetText();

                }

                if (Clipboard.ContainsFileDropList() == true)
                {
                    IDataObject iData = Clipboard.GetDataObject();
                    string[] files = (string[])iData.GetData(DataFormats.FileDrop);
                    // With several paths, the last one is kept.
                    foreach (string path in files)
                    {
                        MotPrecedent = path;
                    }
                }


                if (Clipboard.ContainsImage() == true)
                {
                    // Errors here are swallowed, and MotPrecedent then keeps the value set by the
                    // text or file checks above.
                    try
                    {
                        IDataObject data = Clipboard.GetDataObject();
                        string[] allformat = data.GetFormats();
                        foreach (string format in allformat)
                        {
                            object o = data.GetData(format);
                            String get = o.ToString().Replace("System.Drawing.Bitmap", string.Empty);
                            String get1 = get.Replace("System.IO.MemoryStream", string.Empty);
                            string get2 = get1.Replace(Environment.NewLine, string.Empty);
                            string s1 = "<img src=\"";
                            string s2 = "\"/>";
                            if (get2 == "")
                            {
                                continue;
                            }
                            int start = get2.IndexOf(s1);
                            int end = get2.IndexOf(s2);


                            string final = get2.Substring(start, end - start);

                            final = final.Replace("<img src=\"", "");
                            final = final.Replace("\"/>", "");
                            if (final.Contains("\""))
                            {
                                int trimIndex = final.IndexOf("\" ");
                                final = final.Substring(0, trimIndex);
                            }
                            MotPrecedent = final;
                        }
                    }
                    catch (Exception)
                    {
                        
                    }

                }

                // VienDeColler is raised by activating a row; the first full tick afterwards
                // clears it together with show, so the value just copied back from the list does
                // not trigger the duplicate balloon.
                if (VienDeColler == 1)
                {
                    VienDeColler = 0;
                    show = false;
                }  
            }
            #endregion

        }

        /// <summary>
        /// Sets the initial sort, copies stored settings into ClassDonnees and picks the row font.
        /// It can open and decrypt the saved list, then stores the clipboard content present at
        /// startup in motstart so the timer ignores it.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            #region Start
            // Each assignment replaces the previous comparer; the sort that actually runs uses
            // column 3 (the date) in descending order.
            SortOrder order = SortOrder.None;
            listView1.ListViewItemSorter = new ListViewComparer(0, order);
            listView1.ListViewItemSorter = new ListViewComparer(1, order);
            listView1.ListViewItemSorter = new ListViewComparer(2, order);
            // The header gets the two-character " ↓" suffix and SortingColumn points at it, which
            // matches the state listView1_ColumnClick expects when it strips two characters from
            // the sorted column's header.
            listView1.Columns[3].Text = "Copié le/à : " + "↓";
            SortingColumn = listView1.Columns[3];
            listView1.ListViewItemSorter = new ListViewComparer(3, SortOrder.Descending);
            listView1.Sort();
            // Ticks cannot run until this handler returns or a modal dialog pumps messages,
            // because the form timer fires on the UI thread.
            timer1.Start();

            // Settings are copied into the static ClassDonnees fields that Encrypt, Decrypt and
            // the save handler read.
            ClassDonnees.Chemin = Properties.Settings.Default.Chem;
            ClassDonnees.MotDePasse = Properties.Settings.Default.MDP;
            ClassDonnees.OuvertureAUTO = Properties.Settings.Default.OpenAUTO;
            #endregion

            try
            {
                // Creating a FontFamily for a font that is not installed throws, which selects the
                // fallback font; label1 then keeps its designer font.
                label1.Font = new Font(new FontFamily("Segoe UI"), 9f);
                fontUse = new Font(new FontFamily("Segoe UI"), 9f);
            }
            catch (Exception)
            {
                MessageBox.Show("La police d'écriture utilisé \"Segoe UI\" est introuvable !" + Environment.NewLine + "Afin d'éviter des erreurs futurs la police d'écriture sera changé par celle par défaut.","Police d'écriture introuvable",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                fontUse = new Font(new FontFamily("Microsoft Sans Serif"), 9f);
            }
            // Loads the file at ClassDonnees.Chemin the same way the open menu does. The timer is
            // stopped because Decrypt may show a modal password dialog, during which ticks could
            // otherwise run and add rows to a list being rebuilt. Every exit path starts the timer
            // again.
            if (ClassDonnees.OuvertureAUTO == true)
            {
                
                #region OuvertureAuto
                try
                {
                    
                    timer1.Stop();
                    listView1.Items.Clear();
                    ClassDonnees.TEMPchemin = ClassDonnees.Chemin;
                    // Only the first line is read, because the saved file holds a single Base64
                    // string without line breaks.
                    StreamReader open = new StreamReader(ClassDonnees.Chemin);
                    String encrypted = open.ReadLine();
                    open.Close();
                    String decrypted = "";
                    // Decrypt reports its outcome through marker strings whose exact text must
                    // match the strings built in Decrypt; "Code incorrect." loops back, so the
                    // password is asked for again until it works or the user cancels.
                    do
                    {
                        decrypted = Decrypt(encrypted);
                        if (decrypted == "[STOP] Opération annulée !")
                        {
                            ClassDonnees.LastTentative = "";
                            timer1.Start();
                            // goto Surveillance skips the list rebuild and the success notice but
                            // still takes the startup clipboard snapshot.
                            goto Surveillance;
                        }
                        if(decrypted == "[ERREUR] Erreur fatale")
                        {
                            ClassDonnees.LastTentative = "";
                            FrmNotifErr frmerr = new FrmNotifErr();
                            ClassDonnees.TEMPmsgErr = "Une erreur incontournable est survenue";
                            ClassDonnees.TEMPtitre = "Erreur d'ouverture";
                            ClassDonnees.TEMPmessage = "Une erreur incontournable est survenue";
                            ClassDonnees.TEMPCodeErr = "-01";
                            frmerr.Show();
                            timer1.Start();
                            goto Surveillance;
                        }

                    }
                    while (decrypted == "[ERREUR] Code incorrect.");
                    // In plain form, each group header is followed by (*Grp*); then each row is
                    // written as its column values, each followed by (*2*), and the row is closed
                    // by (*1*).
                    string delgrpe = "(*Grp*)";
                    string delms1 = "(*1*)";
                    string delms2 = "(*2*)";
                    //Eclate la chaîne suivant delgrpe dans un tableau de string "Words"
                    string[] Words = decrypted.Split(new string[] { delgrpe }, StringSplitOptions.None);
                    //Boucler pour display la chaîne éclatée lors du chargement.
                    listView1.Items.Clear();
                    listView1.Groups.Clear();
                    CBgrpe.Items.Clear();
                    int i = 0;
                    int len = 0;
                    // Every piece except the last is a group header. len adds up each header plus
                    // the marker, so Remove(0, len) strips the whole group part. Example:
                    // Work(*Grp*)Texte(*2*)hi(*2*)Work(*2*)d(*2*)(*1*) splits into "Work" and the
                    // row text; len is 4 + 7 = 11, and the remainder starts at Texte.
                    foreach (String str in Words)
                    {
                        if (i == Words.Length - 1)
                        {

                        }
                        else
                        {
                            len += str.Length + delgrpe.Length;
                            listView1.Groups.Add(str, str);
                            CBgrpe.Items.Add(str);
                        }
                        i++;
                    }
                    // "(aucun)" is always the last combo entry, so CBgrpe index i matches
                    // listView1.Groups[i] for every real group.
                    CBgrpe.Items.Add("(aucun)");
                    CBgrpeR.Items.Clear();
                    for (int z = 0; z < listView1.Groups.Count; z++)
                    {
                        CBgrpeR.Items.Add(listView1.Groups[z].Header);
                    }
                    CBgrpeR.Items.Add("(aucun)");
                    // RemoveEmptyEntries drops the empty piece after the final (*1*), and pieces
                    // without (*2*) are ignored.
                    string[] Words1 = decrypted.Remove(0, len).Split(new string[] { delms1 }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (String str in Words1)
                    {
                        if (str.Contains(delms2))
                        {
                            // Because every value ends with (*2*), the split yields a trailing
                            // empty piece that becomes an extra empty subitem; the first piece is
                            // the type and selects the icon.
                            string[] Words2 = str.Split(new string[] { delms2 }, StringSplitOptions.None);
                            //Scan ligne par ligne la mémoire sous forme de liste selon le séparateur delms2 pour ensuite 
                            //Les ajouter dans la liste.
                            ListViewItem list = new ListViewItem();
                            for (int y = 0; y <= Words2.Length - 1; y++)
                            {
                                if (y == 0)
                                {
                                    list.Text = Words2[y];
                                    list.Font = fontUse;
                                    if (Words2[y] == "Texte")
                                    {
                                        list.ImageIndex = 0;
                                    }
                                    if (Words2[y] == "Fichier")
                                    {
                                        list.ImageIndex = 1;
                                    }
                                    if (Words2[y] == "Dossier")
                                    {
                                        list.ImageIndex = 4;
                                    }
                                    if (Words2[y] == "Image")
                                    {
                                        list.ImageIndex = 2;
                                    }
                                }
                                else
                                {
                                    list.SubItems.Add(Words2[y]);
                                }
                            }
                            listView1.Items.Add(list);
                        }
                    }
                    // Rows are grouped only after all of them exist, by finding the row's group
                    // text in CBgrpe, whose position equals the group index; this needs every
                    // group text in the file to be a listed header or "(aucun)".
                    for (int i1 = 0; i1 < listView1.Items.Count; i1++)
                    {
                        if (listView1.Items[i1].SubItems[2].Text != "(aucun)")
                        {
                            listView1.Items[i1].Group = listView1.Groups[CBgrpe.Items.IndexOf(listView1.Items[i1].SubItems[2].Text)];
                        }
                    }
                    listView1.Sort();
                    timer1.Start();
                }
                catch (Exception ex2)
                {
                    // The error details are handed over through static ClassDonnees fields, which
                    // are set before the error form is shown.
                    FrmNotifErr frmerr = new FrmNotifErr();
                    ClassDonnees.TEMPmsgErr = ex2.ToString();
                    ClassDonnees.TEMPtitre = "Erreur d'ouverture";
                    ClassDonnees.TEMPmessage = ex2.Message;
                    ClassDonnees.TEMPCodeErr = ex2.HResult.ToString();
                    frmerr.Show();
                    timer1.Start();
                    goto Surveillance;
                }
                // Reached only after a successful rebuild; LastTentative is reset after the
                // notice.
                FrmNotif2 frm = new FrmNotif2();
                frm.Show();
                ClassDonnees.LastTentative = "";
                #endregion
            }
            // The normal path and both goto exits meet here to capture the startup clipboard
            // content.
            Surveillance:
            show = false;
            #region MotStart
            Date = DateTime.Now.ToString();
            // motstart takes the same value the tick would compute for MotActuel, with the checks
            // in the same order.
            if (Clipboard.ContainsText() == true)
            {
                motstart = Clipboard.GetText();

            }

            if (Clipboard.ContainsFileDropList() == true)
            {
                IDataObject iData = Clipboard.GetDataObject();
                string[] files = (string[])iData.GetData(DataFormats.FileDrop);
                foreach (string path in files)
                {
                    motstart = path;
                    // Returning here skips the final timer1.Start; the timer is still running from
                    // the earlier Start calls in this method.
                    return;
                }
            }


            if (Clipboard.ContainsImage() == true)
            {
                try
                {
                    IDataObject data = Clipboard.GetDataObject();
                    string[] allformat = data.GetFormats();
                    foreach (string format in allformat)
                    {
                        // An EnhancedMetafile format ends the snapshot early, leaving motstart as
                        // the text check set it, if it set anything.
                        if (format == "EnhancedMetafile")
                        {
                            return;
                        }
                        object o = data.GetData(format);
                        String get = o.ToString().Replace("System.Drawing.Bitmap", string.Empty);
                        String get1 = get.Replace("System.IO.MemoryStream", string.Empty);
                        string get2 = get1.Replace(Environment.NewLine, string.Empty);
                        string s1 = "<img src=\"";
                        string s2 = "\"/>";
                        if (get2 == "")
                        {
                            continue;
                        }
                        int start = get2.IndexOf(s1);
                        int end = get2.IndexOf(s2);
                        if (start < 0 || end < start)
                        {
                            continue;
                        }


                        string final = get2.Substring(start, end - start);

                        final = final.Replace("<img src=\"", "");
                        final = final.Replace("\"/>", "");
                        if (final.Contains("\""))
                        {
                            int trimIndex = final.IndexOf("\" ");
                            final = final.Substring(0, trimIndex);
                        }
                        motstart = final;
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Erreur");
                }

            }
            timer1.Start();
            #endregion
        }

        /// <summary>
        /// Value found on the clipboard by the current tick: text, a file or folder path, or an img
        /// source.
        /// </summary>
        private string MotActuel = "";
        /// <summary>
        /// Value recorded at the end of the previous full tick; comparing it with MotActuel sets
        /// show.
        /// </summary>
        private string MotPrecedent = "";


        /// <summary>
        /// Capture time shared by every row added during one tick.
        /// </summary>
        private string Date = "";

        /// <summary>
        /// Set to 1 after a row was activated and its value put back on the clipboard, and 0
        /// otherwise; it is cleared at the end of the next full tick.
        /// </summary>
        private int VienDeColler = 0;

        /// <summary>
        /// True when the current clipboard value differs from the previous full tick; the duplicate
        /// balloon only appears while it is true.
        /// </summary>
        private bool show = false;

        /// <summary>
        /// Clipboard value present when the form loaded; the timer ignores it until the clipboard
        /// changes.
        /// </summary>
        private string motstart = "";

        /// <summary>
        /// Puts the activated row's value back on the clipboard according to its type. It raises
        /// VienDeColler first so the coming tick treats the change as a paste from the list, not as
        /// a duplicate copy.
        /// </summary>
        private void listView1_ItemActivate(object sender, EventArgs e)
        {
            VienDeColler = 1;
            if (listView1.SelectedItems[0].Text == "Texte")
            {
                Clipboard.SetText(listView1.SelectedItems[0].SubItems[1].Text);
            }
            // Files and folders are checked for existence before a FileDrop data object is built
            // holding the single path.
            if (listView1.SelectedItems[0].Text == "Fichier" || listView1.SelectedItems[0].Text == "Dossier")
            {
                StringCollection paths = new StringCollection();
                paths.Add(listView1.SelectedItems[0].SubItems[1].Text);
                if (listView1.SelectedItems[0].Text == "Fichier")
                {
                    if (!File.Exists(listView1.SelectedItems[0].SubItems[1].Text))
                    {
                        notifyIcon1.BalloonTipIcon = ToolTipIcon.Error;
                        notifyIcon1.BalloonTipTitle = "Impossible de copier l'élément.";
                        notifyIcon1.BalloonTipText = "L'élément à copié \"" + listView1.SelectedItems[0].SubItems[1].Text + "\" est introuvable.";
                        notifyIcon1.ShowBalloonTip(10000);
                        return;
                    }
                }
                if (listView1.SelectedItems[0].Text == "Dossier")
                {
                    if (!Directory.Exists(listView1.SelectedItems[0].SubItems[1].Text))
                    {
                        notifyIcon1.BalloonTipIcon = ToolTipIcon.Error;
                        notifyIcon1.BalloonTipTitle = "Impossible de copier l'élément.";
                        notifyIcon1.BalloonTipText = "L'élément à copié \"" + listView1.SelectedItems[0].SubItems[1].Text + "\" est introuvable.";
                        notifyIcon1.ShowBalloonTip(10000);
                        return;
                    }
                }
                // paths[0] is the one path added above.
                Clipboard.SetDataObject(new DataObject(DataFormats.FileDrop, new string[] { paths[0] }));
            }
            // An image row stores a file path: the file is loaded into pictureBox1 and its bitmap
            // is copied, and a failure reports its message and skips the success balloon.
            if (listView1.SelectedItems[0].Text == "Image")
            {
                try
                {
                    pictureBox1.Load(listView1.SelectedItems[0].SubItems[1].Text);
                    Clipboard.SetImage(pictureBox1.Image);
                }catch(Exception ex)
                {
                    notifyIcon1.BalloonTipIcon = ToolTipIcon.Error;
                    notifyIcon1.BalloonTipTitle = "Impossible de copier l'élément.";
                    notifyIcon1.BalloonTipText = ex.Message;
                    notifyIcon1.ShowBalloonTip(10000);
                    return;
                }
            }
            // Reached for every type that did not return early, including rows whose type matches
            // none of the branches.
            notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
            notifyIcon1.BalloonTipTitle = "Elément copié";
            notifyIcon1.BalloonTipText = "L'élément copié \"" + listView1.SelectedItems[0].SubItems[1].Text + "\" à été copié dans votre presse-papier.";
            notifyIcon1.ShowBalloonTip(5000);
        }
        //Action Bouton

        private void btnX_Click(object sender, EventArgs e)
        {
            // Cancels deletion mode without removing anything.
            btnV.Visible = false;
            btnX.Visible = false;
            listView1.CheckBoxes = false;

        }
        //Déclenchement btnV btnX
        private void supprimerUndesÉlémentsDeLaListeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Enters deletion mode: check boxes appear, and btnV confirms while btnX cancels.
            btnV.Visible = true;
            btnX.Visible = true;
            listView1.CheckBoxes = true;
        }

        private void btnV_Click(object sender, EventArgs e)
        {
            // Walks backwards so that removing a row does not shift the indexes still to visit;
            // BeginUpdate holds redrawing until all removals are done.
            listView1.BeginUpdate();
            for (int i = listView1.Items.Count - 1; i > -1; i--)
            {
                if (listView1.Items[i].Checked)
                {
                    listView1.Items.RemoveAt(i);
                }
            }
            listView1.EndUpdate();
            btnV.Visible = false;
            btnX.Visible = false;
            listView1.CheckBoxes = false;
        }

        /// <summary>
        /// Sorts the rows and builds plain text in the format the open code parses. It then
        /// encrypts that text with the stored password and overwrites the file at
        /// ClassDonnees.Chemin.
        /// </summary>
        private void sauvergarderLaListeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClassDonnees.TEMPchemin = ClassDonnees.Chemin;
            SortOrder order = SortOrder.None;
            listView1.ListViewItemSorter = new ListViewComparer(0, order);
            listView1.ListViewItemSorter = new ListViewComparer(1, order);
            // The last comparer assigned, column 2 (the group) in descending order, decides the
            // order in which rows are written.
            listView1.ListViewItemSorter = new ListViewComparer(2, SortOrder.Descending);
            listView1.Sort();
            try
            {
                string delgrpe = "(*Grp*)";
                string delms1 = "(*1*)";
                string delms2 = "(*2*)";
                StringBuilder sb = new StringBuilder();
                
                
                // Group headers come first, in listView1.Groups order, which the loader recreates
                // in the same order.
                for (int i = 0; i < listView1.Groups.Count; i++)
                {
                    sb.Append(listView1.Groups[i].Header + delgrpe);
                }
                foreach (ListViewItem item in listView1.Items)
                {
                    // Writes one value per column, each followed by (*2*), so a four-column row
                    // becomes type(*2*)value(*2*)group(*2*)date(*2*) followed by (*1*). Every row
                    // needs at least as many subitems as there are columns, and a value containing
                    // a marker would split differently when reloaded.
                    for (int z = 0; z <= listView1.Columns.Count - 1; z++)
                    {

                        sb.Append(item.SubItems[z].Text);
                        if (z > listView1.Columns.Count - 1)
                        {
                            break;
                        }
                        else
                        {
                            sb.Append(delms2);
                        }
                    }
                    sb.Append(delms1);
                }
                // Encrypt returns Base64 text, so the file holds a single line, which the loaders
                // read with one ReadLine.
                string encrypted = Encrypt(sb.ToString());
                StreamWriter write = new StreamWriter(ClassDonnees.Chemin);
                write.Write(encrypted);
                write.Close();
            }
            catch (Exception ex2)
            {

                FrmNotifErr frmerr = new FrmNotifErr();
                ClassDonnees.TEMPmsgErr = ex2.ToString();
                ClassDonnees.TEMPtitre = "Erreur d'enregistrement";
                ClassDonnees.TEMPmessage = ex2.Message;
                ClassDonnees.TEMPCodeErr = ex2.HResult.ToString();
                frmerr.Show();
                return;
            }
            // Reached only when writing succeeded.
            FrmNotif frm = new FrmNotif();
            frm.Show();
        }

        private void paramètresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the shared FrmPara instance modally, blocking this form until it closes.
            formPara.ShowDialog();
        }

        /// <summary>
        /// Runs the same decrypt-and-rebuild steps as the auto-open in Form1_Load, for a file the
        /// user picks. The timer stays stopped across the file dialog and any password prompt, and
        /// every exit starts it again.
        /// </summary>
        private void ouvrirUneListeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region Ouvrir
            try
            {
                timer1.Stop();
                if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
                {
                    timer1.Start();
                    return;
                }

                // ClassDonnees.TEMPchemin is set to the chosen file before Decrypt runs.
                ClassDonnees.TEMPchemin = openFileDialog1.FileName;
                StreamReader open = new StreamReader(openFileDialog1.FileName);
                String encrypted = open.ReadLine();
                open.Close();
                String decrypted = "";
                do
                {
                    // Each failed password attempt returns the "Code incorrect." marker and
                    // repeats the loop; the other two markers leave the handler.
                    decrypted = Decrypt(encrypted);
                    if (decrypted == "[STOP] Opération annulée !")
                    {
                        ClassDonnees.LastTentative = "";
                        timer1.Start();
                        return;
                    }
                    if (decrypted == "[ERREUR] Erreur fatale")
                    {
                        ClassDonnees.LastTentative = "";
                        FrmNotifErr frmerr = new FrmNotifErr();
                        ClassDonnees.TEMPmsgErr = "Une erreur incontournable est survenue";
                        ClassDonnees.TEMPtitre = "Erreur d'ouverture";
                        ClassDonnees.TEMPmessage = "Une erreur incontournable est survenue";
                        ClassDonnees.TEMPCodeErr = "-01";
                        frmerr.Show();
                        timer1.Start();
                        return;
                    }

                }
                while (decrypted == "[ERREUR] Code incorrect.");
                // Parsing below matches the Form1_Load auto-open code step for step, so both must
                // change together with the save format.
                string delgrpe = "(*Grp*)";
                string delms1 = "(*1*)";
                string delms2 = "(*2*)";
                //Eclate la chaîne suivant delgrpe dans un tableau de string "Words"
                string[] Words = decrypted.Split(new string[] { delgrpe }, StringSplitOptions.None);
                //Boucler pour display la chaîne éclatée lors du chargement.
                listView1.Items.Clear();
                listView1.Groups.Clear();
                CBgrpe.Items.Clear();
                int i = 0;
                int len = 0;
                foreach (String str in Words)
                {
                    if (i == Words.Length - 1)
                    {

                    }
                    else
                    {
                        len += str.Length + delgrpe.Length;
                        listView1.Groups.Add(str, str);
                        CBgrpe.Items.Add(str);
                    }
                    i++;
                }
                CBgrpe.Items.Add("(aucun)");
                CBgrpeR.Items.Clear();
                for (int z = 0; z < listView1.Groups.Count; z++)
                {
                    CBgrpeR.Items.Add(listView1.Groups[z].Header);
                }
                CBgrpeR.Items.Add("(aucun)");
                // The group part is cut off by its measured length, and then rows are split on
                // (*1*), with the empty tail dropped.
                string[] Words1 = decrypted.Remove(0, len).Split(new string[] { delms1 }, StringSplitOptions.RemoveEmptyEntries);
                foreach (String str in Words1)
                {
                    if (str.Contains(delms2))
                    {
                        string[] Words2 = str.Split(new string[] { delms2 }, StringSplitOptions.None);
                        //Scan ligne par ligne la mémoire sous forme de liste selon le séparateur delms2 pour ensuite 
                        //Les ajouter dans la liste.
                        ListViewItem list = new ListViewItem();
                        for (int y = 0; y <= Words2.Length - 1; y++)
                        {
                            if (y == 0)
                            {
                                list.Text = Words2[y];
                                list.Font = fontUse;
                                if (Words2[y] == "Texte")
                                {
                                    list.ImageIndex = 0;
                                }
                                if (Words2[y] == "Fichier")
                                {
                                    list.ImageIndex = 1;
                                }
                                if (Words2[y] == "Dossier")
                                {
                                    list.ImageIndex = 4;
                                }
                                if (Words2[y] == "Image")
                                {
                                    list.ImageIndex = 2;
                                }
                            }
                            else
                            {
                                list.SubItems.Add(Words2[y]);
                            }
                        }
                        listView1.Items.Add(list);
                    }
                }
                // Group lookup by CBgrpe position relies on CBgrpe having been rebuilt above in
                // the same order as listView1.Groups.
                for (int i1 = 0; i1 < listView1.Items.Count; i1++)
                {
                    if (listView1.Items[i1].SubItems[2].Text != "(aucun)")
                    {
                        listView1.Items[i1].Group = listView1.Groups[CBgrpe.Items.IndexOf(listView1.Items[i1].SubItems[2].Text)];
                    }
                }
                listView1.Sort();
                timer1.Start();
            }
            catch (Exception ex2)
            {
                FrmNotifErr frmerr = new FrmNotifErr();
                ClassDonnees.TEMPmsgErr = ex2.ToString();
                ClassDonnees.TEMPtitre = "Erreur d'ouverture";
                ClassDonnees.TEMPmessage = ex2.Message;
                ClassDonnees.TEMPCodeErr = ex2.HResult.ToString();
                frmerr.Show();
                timer1.Start();
                return;
            }
            FrmNotif2 frm = new FrmNotif2();
            frm.Show();
            ClassDonnees.LastTentative = "";
            #endregion
        }


        /// <summary>
        /// Encrypts text with AES-256 in CBC mode with PKCS7 padding, takes the key and IV straight
        /// from ClassDonnees.MotDePasse, and returns Base64. A 3-character password gets 13 '=' to
        /// make a 16-character IV and 29 '=' to make a 32-character key; longer ones are cut to 16
        /// and 32. Decrypt repeats this derivation.
        /// </summary>
        public static string Encrypt(string decrypted)
        {
            byte[] b = System.Text.Encoding.UTF8.GetBytes(decrypted);
            AesCryptoServiceProvider crypto = new AesCryptoServiceProvider();
            crypto.BlockSize = 128;
            crypto.KeySize = 256;

            string MotDePasseIV = "";
            // The 16- and 32-character lengths give 16-byte and 32-byte arrays only when every
            // character encodes to one UTF-8 byte.
            if (ClassDonnees.MotDePasse.Length < 16)
            {
                MotDePasseIV = ClassDonnees.MotDePasse;
                do
                {
                    MotDePasseIV = MotDePasseIV + "=";

                } while (MotDePasseIV.Length < 16);
            }
            else
            {
                MotDePasseIV = ClassDonnees.MotDePasse.Substring(0, 16);
            }
            string MotDePasseCle = "";
            if (ClassDonnees.MotDePasse.Length < 32)
            {
                MotDePasseCle = ClassDonnees.MotDePasse;
                do
                {
                    MotDePasseCle = MotDePasseCle + "=";

                } while (MotDePasseCle.Length < 32);
            }
            else
            {
                MotDePasseCle = ClassDonnees.MotDePasse.Substring(0, 32);
            }
            // Both the IV and the key come from the same password, so the same password always
            // yields the same IV.
            crypto.IV = System.Text.Encoding.UTF8.GetBytes(MotDePasseIV);
            crypto.Key = Encoding.UTF8.GetBytes(MotDePasseCle);
            crypto.Padding = PaddingMode.PKCS7;
            crypto.Mode = CipherMode.CBC;

            // TransformFinalBlock handles the whole input in one call, and PKCS7 pads it to a
            // multiple of 16 bytes.
            ICryptoTransform transform = crypto.CreateEncryptor(crypto.Key, crypto.IV);
            byte[] encrypted = transform.TransformFinalBlock(b, 0, b.Length);
            transform.Dispose();
            return Convert.ToBase64String(encrypted);
        }

        /// <summary>
        /// Tries the stored password first, and on any failure asks for one with FrmMDP and retries
        /// with ClassDonnees.TEMPmdp. It returns the plain text or a marker: [STOP] when the dialog
        /// is not confirmed, "Code incorrect." for one exception result, "Erreur fatale" for
        /// others. Invalid Base64 throws before the try.
        /// </summary>
        public static string Decrypt(string encrypted)
        {
            byte[] b = Convert.FromBase64String(encrypted);
            AesCryptoServiceProvider crypto = new AesCryptoServiceProvider();
            crypto.BlockSize = 128;
            crypto.KeySize = 256;
            string decrypted;
            try
            {
                string MotDePasseIV = "";
                if (ClassDonnees.MotDePasse.Length < 16)
                {
                    MotDePasseIV = ClassDonnees.MotDePasse;
                    do
                    {
                        MotDePasseIV = MotDePasseIV + "=";

                    } while (MotDePasseIV.Length < 16);
                }
                else
                {
                    MotDePasseIV = ClassDonnees.MotDePasse.Substring(0, 16);
                }

                // Same padding or truncation rule as Encrypt, so a password that encrypted a file
                // rebuilds the same key here.
                string MotDePasseCle = "";
                if (ClassDonnees.MotDePasse.Length < 32)
                {
                    MotDePasseCle = ClassDonnees.MotDePasse;
                    do
                    {
                        MotDePasseCle = MotDePasseCle + "=";

                    } while (MotDePasseCle.Length < 32);
                }
                else
                {
                    MotDePasseCle = ClassDonnees.MotDePasse.Substring(0, 32);
                }
                crypto.IV = System.Text.Encoding.UTF8.GetBytes(MotDePasseIV);
                crypto.Key = Encoding.UTF8.GetBytes(MotDePasseCle);
                crypto.Padding = PaddingMode.PKCS7;
                crypto.Mode = CipherMode.CBC;
                ICryptoTransform transform = crypto.CreateDecryptor(crypto.Key, crypto.IV);

                byte[] selfdecrypted = transform.TransformFinalBlock(b, 0, b.Length);
                transform.Dispose();
                // LastTentative is cleared whenever a decryption succeeds.
                ClassDonnees.LastTentative = "";
                decrypted = Encoding.UTF8.GetString(selfdecrypted);
            }
            catch
            {
                // Any failure of the first attempt opens the password dialog, including the
                // exception raised when the key does not match the data.
                Form frm = new FrmMDP();
                if(frm.ShowDialog() == DialogResult.OK)
                {
                    
                }
                else
                {
                    // Callers compare this exact text to stop retrying and to restart the timer.
                    decrypted = ("[STOP] " + "Opération annulée !");
                    return decrypted;
                }
                try
                {
                    // The retry derives the IV and key from TEMPmdp by the same padding or
                    // truncation rule.
                    string MotDePasseIV = "";
                    if (ClassDonnees.TEMPmdp.Length < 16)
                    {
                        MotDePasseIV = ClassDonnees.TEMPmdp;
                        do
                        {
                            MotDePasseIV = MotDePasseIV + "=";

                        } while (MotDePasseIV.Length < 16);
                    }
                    else
                    {
                        MotDePasseIV = ClassDonnees.TEMPmdp.Substring(0, 16);
                    }

                    string MotDePasseCle = "";
                    if (ClassDonnees.TEMPmdp.Length < 32)
                    {
                        MotDePasseCle = ClassDonnees.TEMPmdp;
                        do
                        {
                            MotDePasseCle = MotDePasseCle + "=";

                        } while (MotDePasseCle.Length < 32);
                    }
                    else
                    {
                        MotDePasseCle = ClassDonnees.TEMPmdp.Substring(0, 32);
                    }
                    crypto.IV = System.Text.Encoding.UTF8.GetBytes(MotDePasseIV);
                    crypto.Key = Encoding.UTF8.GetBytes(MotDePasseCle);
                    crypto.Padding = PaddingMode.PKCS7;
                    crypto.Mode = CipherMode.CBC;
                    ICryptoTransform transform = crypto.CreateDecryptor(crypto.Key, crypto.IV);
                    byte[] selfdecrypted = transform.TransformFinalBlock(b, 0, b.Length);
                    transform.Dispose();
                    ClassDonnees.LastTentative = "";
                    decrypted = System.Text.Encoding.UTF8.GetString(selfdecrypted);
                }
                catch (Exception te)
                {
                    // This specific exception result maps to the wrong-password marker, which
                    // makes the callers' loop call Decrypt again; LastTentative records the failed
                    // attempt.
                    if(te.HResult == -2146233296)
                    {
                        ClassDonnees.LastTentative = "Echec";
                        decrypted = ("[ERREUR] " + "Code incorrect.");
                        return decrypted;
                    }
                    // Every other failure of the retry is reported as fatal, and the callers stop.
                    decrypted = ("[ERREUR] " + "Erreur fatale");
                }
                
            }
            return decrypted;
        }

        /// <summary>
        /// The column whose header currently carries the two-character arrow suffix, or null after
        /// the sort has been reset.
        /// </summary>
        System.Windows.Forms.ColumnHeader SortingColumn = null;

        /// <summary>
        /// Toggles the order on repeated clicks of the same column and starts ascending on a new
        /// one. A first click on "Groupe :" gives "Groupe : ↑" ascending; a second click sees " ↑",
        /// removes it and appends " ↓". The previous column always loses its last two characters,
        /// so its header must end with such a suffix.
        /// </summary>
        private void listView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {


            SortOrder sortingOrder;
            ColumnHeader col = listView1.Columns[e.Column];
            if (SortingColumn == null)
            {
                sortingOrder = SortOrder.Ascending;
            }
            else
            {

                if (col == SortingColumn)
                {
                    if (SortingColumn.Text.Substring(SortingColumn.Text.Length - 2) == " ↑")
                    {
                        sortingOrder = SortOrder.Descending;
                    }
                    else
                    {
                        sortingOrder = SortOrder.Ascending;
                    }
                }
                else
                {
                    sortingOrder = SortOrder.Ascending;
                }

                SortingColumn.Text = SortingColumn.Text.Substring(0, SortingColumn.Text.Length - 2);
            }
            SortingColumn = col;
            if (sortingOrder == SortOrder.Ascending)
            {
                SortingColumn.Text += " ↑";
            }
            else
            {
                SortingColumn.Text += " ↓";
            }

            // The comparer is told the column index and the order chosen above; the rows are then
            // sorted with it.
            listView1.ListViewItemSorter = new ListViewComparer(e.Column, sortingOrder);
            listView1.Sort();
        }

        /// <summary>
        /// Restores each header's plain text where it differs and clears SortingColumn so the next
        /// click starts from scratch. It then sorts by date in ascending order without showing an
        /// arrow.
        /// </summary>
        private void annulerLesTriesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SortOrder order = SortOrder.None;

            if (listView1.Columns[0].Text != "Type d'élément :")
            {
                listView1.Columns[0].Text = "Type d'élément :";
                listView1.ListViewItemSorter = new ListViewComparer(0, order);
                listView1.Sort();
            }
            if (listView1.Columns[1].Text != "Elément copié :")
            {
                listView1.Columns[1].Text = "Elément copié :";
                listView1.ListViewItemSorter = new ListViewComparer(1, order);
                listView1.Sort();
            }
            if (listView1.Columns[2].Text != "Groupe :")
            {
                listView1.Columns[2].Text = "Groupe :";
                listView1.ListViewItemSorter = new ListViewComparer(2, order);
                listView1.Sort();
            }
            if (listView1.Columns[3].Text != "Copié le/à :")
            {
                listView1.Columns[3].Text = "Copié le/à :";
                listView1.ListViewItemSorter = new ListViewComparer(3, order);
                listView1.Sort();
            }
            SortingColumn = null;
            listView1.ListViewItemSorter = new ListViewComparer(3, SortOrder.Ascending);
            listView1.Sort();
        }

        /// <summary>
        /// Copies the value column as plain text whatever the row type; the context menu enables
        /// this only when exactly one row is selected.
        /// </summary>
        private void copierSousFormeDeTexteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(listView1.SelectedItems[0].SubItems[1].Text);
            notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
            notifyIcon1.BalloonTipTitle = "Elément copié";
            notifyIcon1.BalloonTipText = "L'élément copié \"" + listView1.SelectedItems[0].SubItems[1].Text + "\" à été copié dans votre presse-papier.";
            notifyIcon1.ShowBalloonTip(5000);
        }

        /// <summary>
        /// Copies the row's value as a one-path FileDrop after checking that the file or folder
        /// still exists; rows of other types are copied without that check.
        /// </summary>
        private void copierSousFormeDeFichierdossierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StringCollection paths = new StringCollection();
            paths.Add(listView1.SelectedItems[0].SubItems[1].Text);
            if (listView1.SelectedItems[0].Text == "Fichier")
            {
                if (!File.Exists(listView1.SelectedItems[0].SubItems[1].Text))
                {
                    notifyIcon1.BalloonTipIcon = ToolTipIcon.Error;
                    notifyIcon1.BalloonTipTitle = "Impossible de copier l'élément.";
                    notifyIcon1.BalloonTipText = "L'élément à copié \"" + listView1.SelectedItems[0].SubItems[1].Text + "\" est introuvable.";
                    notifyIcon1.ShowBalloonTip(10000);
                    return;
                }
            }
            if (listView1.SelectedItems[0].Text == "Dossier")
            {
                if (!Directory.Exists(listView1.SelectedItems[0].SubItems[1].Text))
                {
                    notifyIcon1.BalloonTipIcon = ToolTipIcon.Error;
                    notifyIcon1.BalloonTipTitle = "Impossible de copier l'élément.";
                    notifyIcon1.BalloonTipText = "L'élément à copié \"" + listView1.SelectedItems[0].SubItems[1].Text + "\" est introuvable.";
                    notifyIcon1.ShowBalloonTip(10000);
                    return;
                }
            }
            Clipboard.SetDataObject(new DataObject(DataFormats.FileDrop, new string[] { paths[0] }));

            notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
            notifyIcon1.BalloonTipTitle = "Elément copié";
            notifyIcon1.BalloonTipText = "L'élément copié \"" + listView1.SelectedItems[0].SubItems[1].Text + "\" à été copié dans votre presse-papier.";
            notifyIcon1.ShowBalloonTip(5000);
        }

        /// <summary>
        /// Loads the file named by the row's value into pictureBox1 and copies the bitmap; a load
        /// failure shows its message instead of the success balloon.
        /// </summary>
        private void copierSousFormeDimageToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                pictureBox1.Load(listView1.SelectedItems[0].SubItems[1].Text);
                Clipboard.SetImage(pictureBox1.Image);
            }
            catch (Exception ex)
            {
                notifyIcon1.BalloonTipIcon = ToolTipIcon.Error;
                notifyIcon1.BalloonTipTitle = "Impossible de copier l'élément.";
                notifyIcon1.BalloonTipText = ex.Message;
                notifyIcon1.ShowBalloonTip(10000);
                return;
            }
            notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
            notifyIcon1.BalloonTipTitle = "Elément copié";
            notifyIcon1.BalloonTipText = "L'élément copié \"" + listView1.SelectedItems[0].SubItems[1].Text + "\" à été copié dans votre presse-papier.";
            notifyIcon1.ShowBalloonTip(5000);
        }

        /// <summary>
        /// Takes the same save steps as the save menu, but writes to the file chosen in
        /// saveFileDialog1; ClassDonnees.Chemin is left unchanged.
        /// </summary>
        private void enregistrerSousLaListeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            else
            {
                ClassDonnees.TEMPchemin = saveFileDialog1.FileName;

                SortOrder order = SortOrder.None;
                listView1.ListViewItemSorter = new ListViewComparer(0, order);
                listView1.ListViewItemSorter = new ListViewComparer(1, order);
                listView1.ListViewItemSorter = new ListViewComparer(2, SortOrder.Descending);
                listView1.Sort();

                try
                {
                    string delgrpe = "(*Grp*)";
                    string delms1 = "(*1*)";
                    string delms2 = "(*2*)";
                    StringBuilder sb = new StringBuilder();

                    for (int i = 0; i < listView1.Groups.Count; i++)
                    {
                        sb.Append(listView1.Groups[i].Header + delgrpe);
                    }
                    foreach (ListViewItem item in listView1.Items)
                    {
                        for (int z = 0; z <= listView1.Columns.Count - 1; z++)
                        {

                            sb.Append(item.SubItems[z].Text);
                            if (z > listView1.Columns.Count - 1)
                            {
                                break;
                            }
                            else
                            {
                                sb.Append(delms2);
                            }
                        }
                        sb.Append(delms1);
                    }
                    string encrypted = Encrypt(sb.ToString());
                    StreamWriter write = new StreamWriter(saveFileDialog1.FileName);
                    write.Write(encrypted);
                    write.Close();
                }
                catch (Exception ex2)
                {
                    FrmNotifErr frmerr = new FrmNotifErr();
                    ClassDonnees.TEMPmsgErr = ex2.ToString();
                    ClassDonnees.TEMPtitre = "Erreur d'enregistrement";
                    ClassDonnees.TEMPmessage = ex2.Message;
                    // The error code comes from a Win32Exception, either the exception itself or
                    // its inner one; otherwise TEMPCodeErr keeps the value it had before.
                    System.ComponentModel.Win32Exception win32Ex = ex2 as System.ComponentModel.Win32Exception;
                    if (win32Ex == null)
                    {
                        win32Ex = ex2.InnerException as System.ComponentModel.Win32Exception;
                    }
                    if (win32Ex != null)
                    {
                        ClassDonnees.TEMPCodeErr = win32Ex.ErrorCode.ToString();
                    }
                   
                    frmerr.Show();
                    return;
                }
                FrmNotif frm = new FrmNotif();
                frm.Show();
            }
        }

        /// <summary>
        /// Adds the header found in ClassDonnees.TEMPGrpeTXT after FrmAddGrpe closes with a result
        /// other than OK, ignoring null or empty text.
        /// </summary>
        private void ToolStripButton5_Click(object sender, EventArgs e)
        {
            FrmAddGrpe frm = new FrmAddGrpe();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                if (ClassDonnees.TEMPGrpeTXT != null)
                {
                    if (ClassDonnees.TEMPGrpeTXT != "")
                    {
                        listView1.Groups.Add(ClassDonnees.TEMPGrpeTXT, ClassDonnees.TEMPGrpeTXT);
                        // Inserting at Count - 1 keeps "(aucun)" last in both combos, so combo
                        // indexes keep matching group indexes.
                        CBgrpe.Items.Insert(CBgrpe.Items.Count - 1, ClassDonnees.TEMPGrpeTXT);
                        CBgrpeR.Items.Insert(CBgrpeR.Items.Count - 1, ClassDonnees.TEMPGrpeTXT);
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick a group to remove; its rows fall back to "(aucun)" and leave the
        /// group.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            if (listView1.Groups.Count < 1)
            {
                MessageBox.Show("Aucun groupe n'a été créé", "Retirer un groupe", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string groupes = "";
            for (int i = 0; i < listView1.Groups.Count; i++)
            {
                groupes += listView1.Groups[i].Header + "|";
            }
            // Headers are joined with "|": groups A and B give A|B once the trailing "|" is
            // removed, and the list is handed over through ClassDonnees.TEMPGrpeTXTlist.
            ClassDonnees.TEMPGrpeTXTlist = groupes.Remove(groupes.Length - 1);
            FrmDelGrpe frm = new FrmDelGrpe();
            if (frm.ShowDialog() != DialogResult.OK)
            {
                // TEMPGrpeTXTdel is the index of the group to remove, or -1 for none; the same
                // index is used for listView1.Groups, CBgrpe and CBgrpeR, which relies on their
                // matching order.
                if (ClassDonnees.TEMPGrpeTXTdel != -1)
                {
                    //Le groupe sélectionné              
                    for (int i = 0; i < listView1.Items.Count; i++)
                    {
                        if (listView1.Items[i].SubItems[2].Text == CBgrpe.Items[ClassDonnees.TEMPGrpeTXTdel].ToString())
                        {
                            listView1.Items[i].SubItems[2].Text = "(aucun)";
                            listView1.Items[i].Group = null;

                        }
                    }
                    //L'élément du groupe devient "(aucun)"
                    listView1.Groups.RemoveAt(ClassDonnees.TEMPGrpeTXTdel);
                    // mode is set to "selection" during the removal from CBgrpe so that any
                    // selection change it raises does not reassign the selected rows' groups.
                    mode = "selection";
                    CBgrpe.Items.RemoveAt(ClassDonnees.TEMPGrpeTXTdel);
                    mode = "";
                    CBgrpeR.Items.RemoveAt(ClassDonnees.TEMPGrpeTXTdel);
                }
            }
        }

        /// <summary>
        /// Fills the detail panel with the first selected row's type icon, value, group and date.
        /// </summary>
        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                TBtype.Text = listView1.SelectedItems[0].Text;
                if (TBtype.Text == "Texte")
                {
                    PBtype.Image = imageList1.Images[0];
                }
                if (TBtype.Text == "Image")
                {
                    PBtype.Image = imageList1.Images[2];
                }
                if (TBtype.Text == "Dossier")
                {
                    PBtype.Image = imageList1.Images[4];
                }
                if (TBtype.Text == "Fichier")
                {
                    PBtype.Image = imageList1.Images[1];
                }
                // Setting TBtxt.Text raises TBtxt_TextChanged, which writes the same text back
                // into the row; setting CBgrpe.Text may raise CBgrpe_SelectedIndexChanged, which
                // is ignored while a mouse click holds mode at "selection".
                TBtxt.Text = listView1.SelectedItems[0].SubItems[1].Text;
                CBgrpe.Text = listView1.SelectedItems[0].SubItems[2].Text;
                TBdate.Text = listView1.SelectedItems[0].SubItems[3].Text;
            }
        }

        /// <summary>
        /// Moves every selected row to the chosen group. A real group is taken from the same index
        /// in listView1.Groups, which relies on CBgrpe listing the headers in group order with
        /// "(aucun)" last.
        /// </summary>
        private void CBgrpe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mode == "selection")
            {
                return;
            }
            if (listView1.SelectedItems.Count > 0)
            {
                for (int i = 0; i < listView1.SelectedItems.Count; i++)
                {
                    listView1.SelectedItems[i].SubItems[2].Text = CBgrpe.SelectedItem.ToString();
                    if (CBgrpe.SelectedItem.ToString() == "(aucun)")
                    {
                        listView1.SelectedItems[i].Group = null;
                    }
                    else
                    {
                        listView1.SelectedItems[i].Group = listView1.Groups[CBgrpe.SelectedIndex];
                    }
                }
            }
            // The rows are sorted again so that grouping and order reflect the change.
            listView1.Sort();
        }

        /// <summary>
        /// Edits in TBtxt are written live into the first selected row's value; nothing is written
        /// when no row is selected.
        /// </summary>
        private void TBtxt_TextChanged(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                listView1.SelectedItems[0].SubItems[1].Text = TBtxt.Text;
            }
        }

        /// <summary>
        /// Narrows LVfound by each checked criterion in turn: type equal to CBtype, group equal to
        /// CBgrpeR, date strictly between DTPa and DTPb, and value containing TBcontenu. The loops
        /// run backwards so removals do not skip rows, and labelResult shows how many remain.
        /// </summary>
        public void Remove()
        {
            if (CBtype.Text != "" && CHECKtype.Checked == true)
            {
                for (int i = LVfound.Items.Count - 1; i > -1; i--)
                {
                    if (LVfound.Items[i].Text != CBtype.Text)
                    {
                        LVfound.Items[i].Remove();
                    }
                }
            }
            if (CBgrpeR.Text != "" && CHECKgrpe.Checked == true)
            {
                for (int i = LVfound.Items.Count - 1; i > -1; i--)
                {
                    if (LVfound.Items[i].SubItems[2].Text != CBgrpeR.Text)
                    {
                        LVfound.Items[i].Remove();
                    }
                }
            }
            if (CHECKdate.Checked == true)
            {
                for (int i = LVfound.Items.Count - 1; i > -1; i--)
                {
                    // Dates are parsed from the text written by DateTime.Now.ToString, so both
                    // steps depend on the same culture; both ends of the range are excluded.
                    DateTime date = DateTime.Parse(LVfound.Items[i].SubItems[3].Text);
                    if (date > DTPa.Value && date < DTPb.Value)
                    {
                    }
                    else
                    {
                        LVfound.Items[i].Remove();
                    }
                }
            }
            if (CHECKcontenu.Checked == true)
            {
                for (int i = LVfound.Items.Count - 1; i > -1; i--)
                {
                    // Contains is case-sensitive, and an empty TBcontenu keeps every row.
                    if (LVfound.Items[i].SubItems[1].Text.Contains(TBcontenu.Text))
                    {

                    }
                    else
                    {
                        LVfound.Items[i].Remove();
                    }
                }
            }
            labelResult.Text = LVfound.Items.Count.ToString() + " élément(s) trouvée(s)";
        }
        /// <summary>
        /// Rebuilds the search results. It copies the group headers, seeds LVfound with clones of
        /// the rows matching the first checked criterion (type, group, date, content), then lets
        /// Remove apply every checked criterion; with none checked, LVfound stays empty.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            LVfound.Items.Clear();
            for (int i = 0; i < listView1.Groups.Count; i++)
            {
                ListViewGroup GroupFound = new ListViewGroup();
                GroupFound.Header = listView1.Groups[i].Header;
                LVfound.Groups.Add(GroupFound);
            }
            if (CBtype.Text != "" && CHECKtype.Checked == true)
            {
                // z is the index of the clone just added, because LVfound was cleared before the
                // loop.
                int z = 0;
                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    if (listView1.Items[i].Text == CBtype.Text)
                    {
                        LVfound.Items.Add((ListViewItem)listView1.Items[i].Clone());
                        try
                        {
                            // The group is found by the row's group text position in CBgrpe; any
                            // exception from this lookup is ignored, which leaves the clone
                            // without a group.
                            LVfound.Items[z].Group = LVfound.Groups[CBgrpe.Items.IndexOf(LVfound.Items[z].SubItems[2].Text)];
                        }
                        catch { }
                        z++;
                    }
                }
                Remove();
            }
            else if (CBgrpeR.Text != "" && CHECKgrpe.Checked == true)
            {
                int z = 0;
                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    if (listView1.Items[i].SubItems[2].Text == CBgrpeR.Text)
                    {
                        LVfound.Items.Add((ListViewItem)listView1.Items[i].Clone());
                        try
                        {
                            LVfound.Items[z].Group = LVfound.Groups[CBgrpe.Items.IndexOf(LVfound.Items[z].SubItems[2].Text)];
                        }
                        catch { }
                        z++;
                    }
                }
                Remove();
            }
            else if (CHECKdate.Checked == true)
            {
                int z = 0;
                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    DateTime date = DateTime.Parse(listView1.Items[i].SubItems[3].Text);
                    if (date > DTPa.Value && date < DTPb.Value)
                    {
                        LVfound.Items.Add((ListViewItem)listView1.Items[i].Clone());
                        try
                        {
                            LVfound.Items[z].Group = LVfound.Groups[CBgrpe.Items.IndexOf(LVfound.Items[z].SubItems[2].Text)];
                        }
                        catch { }
                        z++;
                    }
                }
                Remove();
            }
            else if (CHECKcontenu.Checked == true)
            {
                int z = 0;
                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    if (listView1.Items[i].SubItems[1].Text.Contains(TBcontenu.Text))
                    {
                        LVfound.Items.Add((ListViewItem)listView1.Items[i].Clone());
                        try
                        {
                            LVfound.Items[z].Group = LVfound.Groups[CBgrpe.Items.IndexOf(LVfound.Items[z].SubItems[2].Text)];
                        }
                        catch { }
                        z++;
                    }
                }
                Remove();
            }


        }

        /// <summary>
        /// Shows or hides the search panel and its result list together, and switches the button
        /// text to match.
        /// </summary>
        private void ToolStripButton8_Click(object sender, EventArgs e)
        {
            if (panel2.Visible)
            {
                ToolStripButton8.Text = "Faire une recherche";
                panel2.Visible = false;
                LVfound.Visible = false;
            }
            else if (panel2.Visible == false)
            {
                ToolStripButton8.Text = "Cacher la recherche";
                LVfound.Visible = true;
                panel2.Visible = true;
            }
        }

        /// <summary>
        /// Stretches TBtxt over the form with anchors on all four sides so it follows resizing;
        /// pressing Escape in TBtxt_KeyDown puts it back.
        /// </summary>
        private void voirEnPleinÉcranToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TBtxt.Location = new Point(0, 0);
            TBtxt.ScrollBars = ScrollBars.Vertical;
            TBtxt.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TBtxt.Size = new Size(this.Size.Width - 16, this.Size.Height - 39);
        }

        /// <summary>
        /// Escape restores the side-panel placement, positioned from the right edge and sized from
        /// the current form height.
        /// </summary>
        private void TBtxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                TBtxt.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
                TBtxt.ScrollBars = ScrollBars.None;
                TBtxt.Location = new Point(this.Size.Width - 156, 172);
                TBtxt.Size = new Size(133, this.Size.Height - 326);
            }
        }

        /// <summary>
        /// Cancels the menu when no row is selected; a single selection enables the per-type copy
        /// items, and a multiple selection enables only the copy-all item.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
            {
                e.Cancel = true;
            }
            if (listView1.SelectedItems.Count == 1)
            {
                copierSousFormeDeFichierdossierToolStripMenuItem.Enabled = true;
                copierSousFormeDeTexteToolStripMenuItem.Enabled = true;
                copierSousFormeDimageToolStripMenuItem.Enabled = true;
                copierLeToutSousFormeDeTexteToolStripMenuItem.Enabled = false;
            }
            if (listView1.SelectedItems.Count > 1)
            {
                copierSousFormeDeFichierdossierToolStripMenuItem.Enabled = false;
                copierSousFormeDeTexteToolStripMenuItem.Enabled = false;
                copierSousFormeDimageToolStripMenuItem.Enabled = false;
                copierLeToutSousFormeDeTexteToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Joins the value column of all selected rows, each followed by Environment.NewLine, so
        /// rows a and b give a, a newline, b and a final newline.
        /// </summary>
        private void copierLeToutSousFormeDeTexteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string Mots = "";
            for (int i = 0; i < listView1.SelectedItems.Count; i++)
            {
                Mots += listView1.SelectedItems[i].SubItems[1].Text + Environment.NewLine;
            }
            Clipboard.SetText(Mots);
        }

        /// <summary>
        /// mode stays at "selection" from a left press until release, so combo updates caused by
        /// clicking rows do not move those rows into another group.
        /// </summary>
        private void listView1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
            {
                mode = "selection";
            }
        }

        private void listView1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Releasing any mouse button ends the guard, so later combo choices apply to the
            // selected rows again.
            mode = "";
        }
    }
}
