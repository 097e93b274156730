/*
 * Tests for the FrmSignalPB wizard. Each test registers App.Answer handlers before running the
 * code that opens the dialogs, and those handlers act on each dialog while it is shown. Send fills
 * the wizard's three steps. Received then finds the resulting mail in the STANDIN_MAIL directory
 * and decodes its encoded subject and base64 body.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClipBoardManager;
using Xunit;

/// <summary>Needs the stand-ins of stubs/standins.sh: the mail lands in STANDIN_MAIL.</summary>
public class FrmSignalPBTests : IDisposable
{
    /// <summary>
    /// If the variable is unset this is null, and Directory.GetFiles in Received throws.
    /// </summary>
    private readonly string mail = Environment.GetEnvironmentVariable("STANDIN_MAIL");

    public void Dispose()
    {
        // xUnit disposes a new class instance after each test, so windows left open never carry
        // over to the next test.
        App.CloseAll();
    }

    /// <summary>Fills the three steps and sends; report and consequences may each be empty.</summary>
    private static void Send(FrmSignalPB wizard, string category, bool details, string report, string consequences)
    {
        wizard.textBox2.Text = category;
        App.Get<ComboBox>(wizard, "comboBox1").SelectedItem = "Importante";
        // Each ButtonMAJ click checks the current step and moves to the next one. After the third
        // click the send panel must be showing.
        wizard.ButtonMAJ.PerformClick();
        wizard.TBcommentaire.Text = "J'ai cliqué sur Enregistrer";
        wizard.infosyst.Checked = details;
        wizard.ButtonMAJ.PerformClick();
        // What button2 loads once a report file is chosen.
        App.Get<TextBox>(wizard, "textBox1").Text = report;
        App.Get<TextBox>(wizard, "textBox3").Text = consequences;
        wizard.ButtonMAJ.PerformClick();
        Assert.True(App.Get<Panel>(wizard, "panelEnvoie").Visible);
    }

    /// <summary>The subject and body of the one mail that has the category in its subject.</summary>
    private string Received(string category)
    {
        foreach (string file in Directory.GetFiles(mail))
        {
            // Line endings are turned into "\n" first so the blank line between headers and body
            // is always "\n\n". The count of 2 keeps any blank lines inside the body.
            string[] parts = File.ReadAllText(file).Replace("\r\n", "\n").Split(new[] { "\n\n" }, 2, StringSplitOptions.None);
            // Reads an encoded-word subject in Q or B form. For example, "Subject:
            // =?utf-8?Q?Cat=C3=A9gorie?=" gives group 1 "Q" and group 2 "Cat=C3=A9gorie".
            Match subject = Regex.Match(parts[0], @"^Subject: =\?utf-8\?([QB])\?(.*)\?=$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            string text = subject.Groups[2].Value;
            // In Q form "=XX" becomes that byte, "_" becomes a space and any other character stays
            // itself. So "Cat=C3=A9gorie" gives bytes 43 61 74 C3 A9 … and decodes to "Catégorie".
            byte[] bytes = subject.Groups[1].Value.ToUpper() == "B" ? Convert.FromBase64String(text)
                : Regex.Matches(text, "=([0-9A-F]{2})|(.)").Cast<Match>().Select(c => c.Groups[1].Success ? Convert.ToByte(c.Groups[1].Value, 16) : (byte)(c.Value == "_" ? ' ' : c.Value[0])).ToArray();
            string decoded = Encoding.UTF8.GetString(bytes);
            // Each category holds a fresh GUID, so older mails left in the directory never match.
            if (decoded.EndsWith("/" + category))
            {
                Assert.Contains("Content-Transfer-Encoding: base64", parts[0]);
                // Convert.FromBase64String skips whitespace, so a body with line breaks still
                // decodes in one call.
                return decoded + "\n" + Encoding.UTF8.GetString(Convert.FromBase64String(parts[1]));
            }
        }
        // A null result makes the following StartsWith or Contains assertion fail.
        return null;
    }

    [Fact]
    public void ReportIsMailedFromTheSettingsDialog()
    {
        string category = "Catégorie " + Guid.NewGuid();
        App.Saved();
        Form1 form = App.Start();
        // ButtonSignaler opens the wizard, which the next handler answers. The settings dialog is
        // then cancelled.
        App.Answer<FrmPara>(para => { para.ButtonSignaler.PerformClick(); para.ButtonAnul.PerformClick(); });
        App.Answer<FrmSignalPB>(wizard => Send(wizard, category, true, "Rapport chargé", "Tapé aussi"));
        App.Call(form, "paramètresToolStripMenuItem_Click");

        string received = Received(category);
        Assert.StartsWith("Problème signalé (ClipBoardManager)/", received);
        Assert.Contains("J'ai cliqué sur Enregistrer", received);
        Assert.Contains("Rapport chargé", received);
        // When a report is loaded, the typed consequences are expected to be left out.
        Assert.DoesNotContain("Tapé aussi", received);
        Assert.Contains("Nom du système d'exploitation : Debian GNU/Linux (stand-in registry)", received);
        Assert.DoesNotContain("Non autorisé", received);

        category = "Catégorie " + Guid.NewGuid();
        App.Answer<FrmSignalPB>(wizard => Send(wizard, category, false, "", "La liste a disparu"));
        // Opens the wizard directly this time, without going through the settings dialog.
        new FrmSignalPB().ShowDialog();
        received = Received(category);
        Assert.Contains("La liste a disparu", received);
        Assert.Contains("Non autorisé", received);
        Assert.DoesNotContain("Nom du système", received);
    }

    [Fact]
    public void EachStepRefusesEmptyFieldsAndAnnulerCloses()
    {
        FrmSignalPB wizard = null;
        // Captures the title of the next form shown, expected to be a refusal message box. It
        // closes that form and returns its title.
        Func<string> refused = () =>
        {
            string title = null;
            App.Answer<Form>(box => { title = box.Text; box.Close(); });
            wizard.ButtonMAJ.PerformClick();
            return title;
        };
        App.Answer<FrmSignalPB>(shown =>
        {
            shown.textBox2.Text = "Catégorie sans importance";
            Assert.Equal("Champs vides", refused());
            Assert.Equal("Étapes : 1/3 > Caractèristique de l'erreur", shown.Label12.Text);
            App.Get<ComboBox>(shown, "comboBox1").SelectedItem = "Faible";
            shown.ButtonMAJ.PerformClick();
            // The second step is expected to use the singular title.
            Assert.Equal("Champs vide", refused());
            Assert.Equal("Étapes : 2/3 > Conditions de réalisations de l'erreur", shown.Label12.Text);
            shown.TBcommentaire.Text = "comment";
            shown.ButtonMAJ.PerformClick();
            Assert.Equal("Champs vides", refused());
            // Both report and consequences are still empty, so the third step must not reach the
            // send panel.
            Assert.False(App.Get<Panel>(shown, "panelEnvoie").Visible);
            shown.ButtonAnul.PerformClick();
            Assert.False(shown.Visible);
        });
        // Assigned before ShowDialog so that refused, which reads wizard, acts on this same
        // instance.
        wizard = new FrmSignalPB();
        wizard.ShowDialog();
    }
}
