/*
 * Exercises Form1 end to end on a real clipboard. Each test starts the window through App and
 * feeds the clipboard in one of two ways: in this process followed by one direct timer1_Tick call,
 * or from another program through xsel. It then calls handlers by name and answers modal dialogs
 * with App.Answer, armed before the call that opens them. The constructor gives each test a fresh
 * temp folder and empty saved settings. Tests share the clipboard, the settings and the
 * ClassDonnees statics, so they run one at a time, as App's assembly attribute sets.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClipBoardManager;
using Xunit;

public class Form1Tests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test gets its own folder and no file
    /// collides with another test's.
    /// </summary>
    private readonly string folder = Path.Combine(Path.GetTempPath(), "cbm-" + Guid.NewGuid().ToString("N"));

    public Form1Tests()
    {
        Directory.CreateDirectory(folder);
        // Clears the saved path and password and turns auto-open off, so Form1 starts with no list
        // unless a test saves its own settings.
        App.Saved();
    }

    public void Dispose()
    {
        // Forms are disposed before the folder is deleted, and the recursive delete removes both
        // the list files and the sample files the test wrote.
        App.CloseAll();
        Directory.Delete(folder, true);
    }

    /// <summary>Copies text in this process, then lets one clipboard tick run.</summary>
    private static void Copy(Form1 form, string text)
    {
        // The clipboard is set from this process, so timer1 would also see the change. The direct
        // tick below makes each copy register once and in order.
        Clipboard.SetText(text);
        // timer1_Tick is the same handler timer1 runs, called here without waiting for the
        // interval.
        App.Call(form, "timer1_Tick");
    }

    private static ListViewItem Row(Form1 form, string element)
    {
        // Single throws if the text is absent or listed twice, so each lookup also asserts that
        // the element appears exactly once.
        return App.List(form).Items.Cast<ListViewItem>().Single(item => item.SubItems[1].Text == element);
    }

    private static string[] Column(ListView list, int column)
    {
        // Reads the texts in the list's current display order, which makes it usable for checking
        // a sort.
        return list.Items.Cast<ListViewItem>().Select(item => item.SubItems[column].Text).ToArray();
    }

    private static void AddGroup(Form1 form, string name)
    {
        // Armed before the click because the handler below returns only after the modal FrmAddGrpe
        // closes.
        App.Answer<FrmAddGrpe>(dialog => { dialog.textBox1.Text = name; dialog.ButtonOK.PerformClick(); });
        // This toolbar handler opens the add-group dialog.
        App.Call(form, "ToolStripButton5_Click");
    }

    [Fact]
    public void TextCopiedElsewhereIsListedOnce()
    {
        Form1 form = App.Start();
        string text = "copié ailleurs " + Guid.NewGuid();
        // Copied through another program with no direct tick, so only Form1's own timer can pick
        // it up.
        App.CopyElsewhere(text);
        DateTime end = DateTime.Now.AddSeconds(5);
        // Pumps messages for up to 5 seconds until timer1 lists the text. If nothing arrives, the
        // assertions below fail.
        while (App.List(form).Items.Count == 0 && DateTime.Now < end)
        {
            Application.DoEvents();
        }

        // Copying other text and then the first text again shows that new text adds a row while a
        // repeat of listed text adds none.
        App.CopyElsewhere("autre texte");
        App.Call(form, "timer1_Tick");
        App.CopyElsewhere(text);
        App.Call(form, "timer1_Tick");

        Assert.Equal(new[] { "Texte", "Texte" }, Column(App.List(form), 0));
        Assert.Single(Column(App.List(form), 1), text);
        // A new text row gets "(aucun)" as its group and image index 0.
        Assert.Equal("(aucun)", Row(form, text).SubItems[2].Text);
        Assert.Equal(0, Row(form, text).ImageIndex);
    }

    [Fact]
    public void FileListFolderAndImageFragmentBecomeItems()
    {
        // An image whose formats hold no <img> tag, on the clipboard at the start, opens no error box.
        DataObject untagged = new DataObject();
        untagged.SetData(DataFormats.Bitmap, new Bitmap(4, 4));
        untagged.SetData(DataFormats.Html, "<p>sans balise</p>");
        Clipboard.SetDataObject(untagged);
        Form1 form;
        int boxes = 0;
        // The closer timer runs inside any modal loop during Start. It closes each box whose type
        // is named MessageBoxForm and counts it, so an error box fails the assertion instead of
        // blocking the test.
        using (Timer closer = new Timer { Interval = 100 })
        {
            closer.Tick += (s, e) => { Form box = App.OpenForm<Form>(); if (box.GetType().Name == "MessageBoxForm") { boxes++; box.Close(); } };
            closer.Start();
            // Started inside the using block, so the closer is disposed as soon as Start returns.
            form = App.Start();
        }
        Assert.Equal(0, boxes);

        string file = Path.Combine(folder, "rapport.txt");
        File.WriteAllText(file, "x");
        // A FileDrop holding one existing file path becomes a "Fichier" row with image 1. The same
        // format holding a folder path gives "Dossier" with image 4.
        Clipboard.SetDataObject(new DataObject(DataFormats.FileDrop, new[] { file }));
        App.Call(form, "timer1_Tick");
        Clipboard.SetDataObject(new DataObject(DataFormats.FileDrop, new[] { folder }));
        App.Call(form, "timer1_Tick");
        DataObject image = new DataObject();
        image.SetData(DataFormats.Bitmap, new Bitmap(4, 4));
        // The image row takes the src of the HTML <img> tag as its element text, not anything from
        // the bitmap.
        image.SetData(DataFormats.Html, "<img src=\"http://localhost/photo.png\"/>");
        Clipboard.SetDataObject(image);
        App.Call(form, "timer1_Tick");

        // Exactly three rows, so the untagged image that was on the clipboard at start added none.
        Assert.Equal(3, App.List(form).Items.Count);
        Assert.Equal("Fichier", Row(form, file).Text);
        Assert.Equal(1, Row(form, file).ImageIndex);
        Assert.Equal("Dossier", Row(form, folder).Text);
        Assert.Equal(4, Row(form, folder).ImageIndex);
        Assert.Equal("Image", Row(form, "http://localhost/photo.png").Text);
        Assert.Equal(2, Row(form, "http://localhost/photo.png").ImageIndex);
    }

    [Fact]
    public void ActivatingAnItemPutsItBackOnTheClipboard()
    {
        Form1 form = App.Start();
        string file = Path.Combine(folder, "liste.txt");
        File.WriteAllText(file, "x");
        Copy(form, "à recopier");
        Clipboard.SetDataObject(new DataObject(DataFormats.FileDrop, new[] { file }));
        App.Call(form, "timer1_Tick");
        // A later copy moves the clipboard away from both rows, so each activation below must
        // really put its row back.
        Copy(form, "dernier");
        // With no row selected, the list's menu stays shut; with one, it opens.
        ContextMenuStrip menu = App.Get<ContextMenuStrip>(form, "contextMenuStrip1");
        menu.Show(App.List(form), Point.Empty);
        Assert.False(menu.Visible);

        Row(form, "à recopier").Selected = true;
        menu.Show(App.List(form), Point.Empty);
        Assert.True(menu.Visible);
        menu.Close();
        // Activating the selected text row writes its element back to the clipboard as plain text.
        App.Call(form, "listView1_ItemActivate");
        Assert.Equal("à recopier", Clipboard.GetText());

        Row(form, "à recopier").Selected = false;
        // The text row is deselected first, so the file row is the only selection when it is
        // activated.
        Row(form, file).Selected = true;
        App.Call(form, "listView1_ItemActivate");
        // A file row goes back as a FileDrop holding its path, not as text.
        Assert.Equal(new[] { file }, (string[])Clipboard.GetDataObject().GetData(DataFormats.FileDrop));
        // The next tick reads the file back and, as it is listed already, adds nothing.
        App.Call(form, "timer1_Tick");
        Assert.Equal(3, App.List(form).Items.Count);
    }

    [Fact]
    public void CheckedItemsAreDeleted()
    {
        Form1 form = App.Start();
        Copy(form, "un");
        Copy(form, "deux");
        Copy(form, "trois");

        // This menu handler turns on the list's check boxes. btnV_Click then deletes the checked
        // rows and turns the check boxes off again.
        App.Call(form, "supprimerUndesÉlémentsDeLaListeToolStripMenuItem_Click");
        Assert.True(App.List(form).CheckBoxes);
        Row(form, "un").Checked = true;
        Row(form, "trois").Checked = true;
        App.Call(form, "btnV_Click");

        // Only the unchecked middle row survives.
        Assert.Equal(new[] { "deux" }, Column(App.List(form), 1));
        Assert.False(App.List(form).CheckBoxes);
    }

    [Fact]
    public void SavedListOpensAtStartWithItsGroups()
    {
        string path = Path.Combine(folder, "liste.listCBM");
        // Path, password and auto-open are saved, but no file exists at that path yet.
        App.Saved(path, "secret", true);
        Form1 form = App.Start();
        // With the file absent, the automatic opening at start shows FrmNotifErr.
        Assert.NotNull(App.OpenForm<FrmNotifErr>());
        // Closed and restarted, so the second Form1 begins with no notice open and the list is
        // saved from it.
        App.CloseAll();
        form = App.Start();
        Copy(form, "sans groupe");
        // The first row is copied before any group exists.
        AddGroup(form, "Travail");
        // Copied after the group was added, this row is the one that comes back inside Travail.
        Copy(form, "dans le groupe");

        // Saves to the configured path under the configured password.
        App.Call(form, "sauvergarderLaListeToolStripMenuItem_Click");
        // The save notice names the configured path.
        Assert.Contains(path, App.OpenForm<FrmNotif>().label1.Text);
        // The file does not hold this element text as written, yet reopening restores it, as the
        // checks below show.
        Assert.DoesNotContain("sans groupe", File.ReadAllText(path));
        App.CloseAll();

        // Auto-open is still on, so this third start reads the file and shows FrmNotif2 instead of
        // an error.
        form = App.Start();
        Assert.Contains(path, App.OpenForm<FrmNotif2>().label1.Text);
        ListView list = App.List(form);
        // Only the saved group comes back. Its row is both labelled with it and placed in that
        // ListViewGroup.
        Assert.Equal(new[] { "Travail" }, list.Groups.Cast<ListViewGroup>().Select(group => group.Header));
        Assert.Equal(2, list.Items.Count);
        Assert.Equal("Travail", Row(form, "dans le groupe").SubItems[2].Text);
        Assert.Same(list.Groups[0], Row(form, "dans le groupe").Group);
        // A row saved with no group returns as "(aucun)" with the text image.
        Assert.Equal("(aucun)", Row(form, "sans groupe").SubItems[2].Text);
        Assert.Equal(0, Row(form, "sans groupe").ImageIndex);
    }

    [Fact]
    public void WrongPasswordIsAskedAgainAndCancelStopsTheOpening()
    {
        string path = Path.Combine(folder, "liste.listCBM");
        // Saved under "secret" with auto-open off, so this start opens nothing and only the save
        // writes the file.
        App.Saved(path, "secret");
        Form1 form = App.Start();
        Copy(form, "protégé");
        App.Call(form, "sauvergarderLaListeToolStripMenuItem_Click");
        App.CloseAll();

        // The saved password now differs from the file's, and auto-open is on.
        App.Saved(path, "autre", true);
        bool firstWarned = true, secondWarned = false;
        // Two answers, in order. The first prompt shows no failure label and receives a wrong
        // password. The second prompt, shown after that failure, shows labelEchec and is
        // cancelled.
        App.Answer<FrmMDP>(
            dialog => { firstWarned = dialog.labelEchec.Visible; dialog.textBox1.Text = "faux"; dialog.ButtonOK.PerformClick(); },
            dialog => { secondWarned = dialog.labelEchec.Visible; dialog.ButtonAnul.PerformClick(); });
        // The answers are armed before Start because Start itself opens the prompt modally.
        form = App.Start();
        Assert.False(firstWarned);
        Assert.True(secondWarned);
        // A cancelled opening leaves the list empty, shows no success notice and keeps timer1
        // running.
        Assert.Empty(App.List(form).Items);
        Assert.Null(App.OpenForm<FrmNotif2>());
        Assert.True(App.Get<Timer>(form, "timer1").Enabled);
        // What the clipboard held at the start stays out of the list, as on a start without a list.
        App.Call(form, "timer1_Tick");
        Assert.Empty(App.List(form).Items);
        App.CloseAll();

        // Typing the right password at the prompt opens the list even though the saved setting is
        // still "autre".
        App.Answer<FrmMDP>(dialog => { dialog.textBox1.Text = "secret"; dialog.ButtonOK.PerformClick(); });
        form = App.Start();
        Assert.Equal(new[] { "protégé" }, Column(App.List(form), 1));
    }

    [Fact]
    public void OuvrirOpensASavedListAndACancelKeepsWatching()
    {
        string path = Path.Combine(folder, "ouverte.listCBM");
        App.Saved(path, "secret");
        Form1 form = App.Start();
        AddGroup(form, "Travail");
        Copy(form, "rouvert");
        App.Call(form, "sauvergarderLaListeToolStripMenuItem_Click");
        App.CloseAll();

        // The saved password no longer matches, so opening the file has to go through the prompt.
        App.Saved(path, "autre");
        form = App.Start();
        OpenFileDialog files = App.Get<OpenFileDialog>(form, "openFileDialog1");
        // Choose and Answer are both armed before the menu call, which blocks first in the file
        // dialog and then in the password prompt.
        App.Choose(files, path);
        App.Answer<FrmMDP>(dialog => dialog.ButtonAnul.PerformClick());
        App.Call(form, "ouvrirUneListeToolStripMenuItem_Click");
        // Cancelling at the prompt leaves timer1 running and shows no notice.
        Assert.True(App.Get<Timer>(form, "timer1").Enabled);
        Assert.Null(App.OpenForm<FrmNotif2>());

        // The same file is chosen again, and this time the right password is given.
        App.Choose(files, path);
        App.Answer<FrmMDP>(dialog => { dialog.textBox1.Text = "secret"; dialog.ButtonOK.PerformClick(); });
        App.Call(form, "ouvrirUneListeToolStripMenuItem_Click");
        Assert.NotNull(App.OpenForm<FrmNotif2>());
        Assert.Equal("Travail", Row(form, "rouvert").SubItems[2].Text);
        Assert.Same(App.List(form).Groups[0], Row(form, "rouvert").Group);
    }

    [Fact]
    public void ColumnsSortAndAnnulerTriageRestoresDateOrder()
    {
        Form1 form = App.Start();
        ListView list = App.List(form);
        Copy(form, "b");
        Copy(form, "a");
        Copy(form, "c");
        // Read as text, "02/..." comes before "12/...", but as dates 2025 comes first.
        Row(form, "a").SubItems[3].Text = new DateTime(2026, 2, 1, 9, 0, 0).ToString();
        Row(form, "b").SubItems[3].Text = new DateTime(2025, 12, 31, 9, 0, 0).ToString();
        Row(form, "c").SubItems[3].Text = new DateTime(2026, 3, 1, 9, 0, 0).ToString();

        // The first click on column 1 sorts ascending and adds ↑ to its header, while the date
        // header keeps its plain text.
        App.Call(form, "listView1_ColumnClick", new ColumnClickEventArgs(1));
        Assert.Equal(new[] { "a", "b", "c" }, Column(list, 1));
        Assert.Equal("Elément copié : ↑", list.Columns[1].Text);
        Assert.Equal("Copié le/à :", list.Columns[3].Text);
        // A second click on the same column reverses both the order and the arrow.
        App.Call(form, "listView1_ColumnClick", new ColumnClickEventArgs(1));
        Assert.Equal(new[] { "c", "b", "a" }, Column(list, 1));
        Assert.Equal("Elément copié : ↓", list.Columns[1].Text);
        // The date column sorts by parsed date, putting b (2025) before a and c, and removes the
        // arrow from column 1.
        App.Call(form, "listView1_ColumnClick", new ColumnClickEventArgs(3));
        Assert.Equal(new[] { "b", "a", "c" }, Column(list, 1));
        Assert.Equal("Elément copié :", list.Columns[1].Text);

        App.Call(form, "listView1_ColumnClick", new ColumnClickEventArgs(1));
        // After another sort, this handler restores b, a, c and all four plain headers. Here that
        // order is both the copy order and the date order.
        App.Call(form, "annulerLesTriesToolStripMenuItem_Click");
        Assert.Equal(new[] { "b", "a", "c" }, Column(list, 1));
        Assert.Equal(new[] { "Type d'élément :", "Elément copié :", "Groupe :", "Copié le/à :" }, list.Columns.Cast<ColumnHeader>().Select(column => column.Text));
        // Sorting still works after the reset, starting ascending on the clicked column.
        App.Call(form, "listView1_ColumnClick", new ColumnClickEventArgs(0));
        Assert.Equal("Elément copié :", list.Columns[1].Text);
        Assert.Equal("Type d'élément : ↑", list.Columns[0].Text);
    }

    [Fact]
    public void GroupsAreAddedAssignedAndRemoved()
    {
        Form1 form = App.Start();
        ComboBox groups = App.Get<ComboBox>(form, "CBgrpe");
        ComboBox searchGroups = App.Get<ComboBox>(form, "CBgrpeR");
        Copy(form, "élément");
        AddGroup(form, "Perso");
        // A cancelled add dialog adds nothing, even with a name typed.
        App.Answer<FrmAddGrpe>(dialog => { dialog.textBox1.Text = "Abandonné"; dialog.ButtonAnul.PerformClick(); });
        App.Call(form, "ToolStripButton5_Click");
        // Both group combo boxes list the new group ahead of "(aucun)".
        Assert.Equal(new object[] { "Perso", "(aucun)" }, groups.Items.Cast<object>());
        Assert.Equal(new object[] { "Perso", "(aucun)" }, searchGroups.Items.Cast<object>());

        Row(form, "élément").Selected = true;
        // Choosing a group in CBgrpe while a row is selected moves that row into the group at
        // once.
        groups.SelectedIndex = 0;
        Assert.Equal("Perso", Row(form, "élément").SubItems[2].Text);
        Assert.Same(App.List(form).Groups[0], Row(form, "élément").Group);

        // Cancelling the remove dialog keeps the group.
        App.Answer<FrmDelGrpe>(dialog => dialog.ButtonAnul.PerformClick());
        App.Call(form, "ToolStripButton1_Click");
        Assert.Single(App.List(form).Groups);
        // Removing index 0 empties the groups and returns the group's rows to "(aucun)" with no
        // ListViewGroup. It also drops the group from both combo boxes.
        App.Answer<FrmDelGrpe>(dialog => { dialog.comboBox1.SelectedIndex = 0; dialog.ButtonOK.PerformClick(); });
        App.Call(form, "ToolStripButton1_Click");
        Assert.Empty(App.List(form).Groups);
        Assert.Equal("(aucun)", Row(form, "élément").SubItems[2].Text);
        Assert.Null(Row(form, "élément").Group);
        Assert.Equal(new object[] { "(aucun)" }, groups.Items.Cast<object>());
        Assert.Equal(new object[] { "(aucun)" }, searchGroups.Items.Cast<object>());
    }

    [Fact]
    public void DetailsPanelEditsTheRowAndShowsItFullScreen()
    {
        Form1 form = App.Start();
        TextBox content = App.Get<TextBox>(form, "TBtxt");
        Copy(form, "avant");
        Row(form, "avant").Selected = true;
        // Selecting a row shows its element text in TBtxt.
        Assert.Equal("avant", content.Text);
        // Editing TBtxt writes straight into the row's element column.
        content.Text = "après";
        Assert.Equal("après", App.List(form).Items[0].SubItems[1].Text);

        // Full screen moves TBtxt to the top-left corner.
        App.Call(form, "voirEnPleinÉcranToolStripMenuItem_Click");
        Assert.Equal(Point.Empty, content.Location);
        // Escape in TBtxt returns it within panel1's area.
        App.Call(form, "TBtxt_KeyDown", new KeyEventArgs(Keys.Escape));
        Assert.True(App.Get<Panel>(form, "panel1").Bounds.Contains(content.Bounds));
    }

    [Fact]
    public void SearchFiltersOnEachCriterion()
    {
        Form1 form = App.Start();
        string file = Path.Combine(folder, "pomme.txt");
        File.WriteAllText(file, "x");
        Copy(form, "rouge pomme");
        Clipboard.SetDataObject(new DataObject(DataFormats.FileDrop, new[] { file }));
        App.Call(form, "timer1_Tick");
        AddGroup(form, "Jardin");
        Copy(form, "vert");
        // Only this row's date falls inside the 2020 range set below.
        Row(form, "rouge pomme").SubItems[3].Text = new DateTime(2020, 6, 1, 12, 0, 0).ToString();
        ListView found = App.Get<ListView>(form, "LVfound");
        CheckBox byType = App.Get<CheckBox>(form, "CHECKtype"), byGroup = App.Get<CheckBox>(form, "CHECKgrpe");
        CheckBox byDate = App.Get<CheckBox>(form, "CHECKdate"), byContent = App.Get<CheckBox>(form, "CHECKcontenu");
        App.Get<ComboBox>(form, "CBtype").Text = "Texte";
        App.Get<ComboBox>(form, "CBgrpeR").Text = "Jardin";
        App.Get<DateTimePicker>(form, "DTPa").Value = new DateTime(2020, 1, 1);
        App.Get<DateTimePicker>(form, "DTPb").Value = new DateTime(2021, 1, 1);
        App.Get<TextBox>(form, "TBcontenu").Text = "pomme";

        // This toolbar button shows the results list LVfound.
        App.Call(form, "ToolStripButton8_Click");
        Assert.True(found.Visible);
        // Each search ticks exactly the given criteria and runs button1_Click. It returns the
        // element texts sorted, so results compare regardless of list order.
        Func<CheckBox[], string[]> search = criteria =>
        {
            foreach (CheckBox criterion in new[] { byType, byGroup, byDate, byContent })
            {
                criterion.Checked = criteria.Contains(criterion);
            }
            App.Call(form, "button1_Click");
            return Column(found, 1).OrderBy(text => text).ToArray();
        };
        // Type "Texte" matches both text rows but not the file.
        Assert.Equal(new[] { "rouge pomme", "vert" }, search(new[] { byType }));
        Assert.Equal(new[] { "vert" }, search(new[] { byGroup }));
        Assert.Equal(new[] { "rouge pomme" }, search(new[] { byDate }));
        // The content search also finds "pomme" inside the file path.
        Assert.Equal(new[] { file, "rouge pomme" }.OrderBy(text => text), search(new[] { byContent }));
        // Ticked criteria combine, so a row must match each one.
        Assert.Equal(new[] { "rouge pomme" }, search(new[] { byType, byContent }));
        // No row is both in Jardin and containing "pomme", and the result label then counts zero.
        Assert.Empty(search(new[] { byGroup, byContent }));
        Assert.Equal("0 élément(s) trouvée(s)", App.Get<Label>(form, "labelResult").Text);
    }

    [Fact]
    public void SettingsDialogValuesReachTheListAndSurviveARestart()
    {
        string path = Path.Combine(folder, "réglée.listCBM");
        Form1 form = App.Start();
        // Valider updates ClassDonnees at once, so the save below goes to the new path without a
        // restart.
        App.Answer<FrmPara>(dialog => { dialog.TBchemin.Text = path; dialog.TBmdp.Text = "mdp"; dialog.CHECKauto.Checked = true; dialog.ButtonOK.PerformClick(); });
        App.Call(form, "paramètresToolStripMenuItem_Click");
        Assert.Equal(path, ClassDonnees.Chemin);
        Assert.Equal("mdp", ClassDonnees.MotDePasse);
        Assert.True(ClassDonnees.OuvertureAUTO);
        Copy(form, "réglé");
        App.Call(form, "sauvergarderLaListeToolStripMenuItem_Click");
        Assert.True(File.Exists(path));

        string shown = null;
        // The dialog shows the stored path again, and Annuler discards the edited one.
        App.Answer<FrmPara>(dialog => { shown = dialog.TBchemin.Text; dialog.TBchemin.Text = "abandonné"; dialog.ButtonAnul.PerformClick(); });
        App.Call(form, "paramètresToolStripMenuItem_Click");
        Assert.Equal(path, shown);
        Assert.Equal(path, ClassDonnees.Chemin);
        App.CloseAll();

        // The statics are cleared so the values seen after the restart can only come from the
        // saved settings.
        ClassDonnees.Chemin = ClassDonnees.MotDePasse = null;
        form = App.Start();
        Assert.Equal(path, ClassDonnees.Chemin);
        Assert.Equal("mdp", ClassDonnees.MotDePasse);
        // Auto-open was ticked, so the restart loads the saved row.
        Assert.Equal(new[] { "réglé" }, Column(App.List(form), 1));
    }

    [Fact]
    public void UnwritablePathShowsTheErrorNotice()
    {
        // The folder "absent" is not created, so saving into it fails.
        App.Saved(Path.Combine(folder, "absent", "liste.listCBM"));
        Form1 form = App.Start();
        Copy(form, "perdu");
        App.Call(form, "sauvergarderLaListeToolStripMenuItem_Click");

        FrmNotifErr notice = App.OpenForm<FrmNotifErr>();
        // The failure shows FrmNotifErr titled for saving, with the path in its details, and no
        // success notice.
        Assert.Equal("Erreur d'enregistrement", notice.Text);
        Assert.Contains("absent", notice.textBoxDetails.Text);
        Assert.Null(App.OpenForm<FrmNotif>());
    }
}
