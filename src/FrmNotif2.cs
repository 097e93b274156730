namespace ClipBoardManager
{
    /// <summary>
    /// Non-modal notice shown once a list was opened, laid out as FrmNotif.
    /// </summary>
    public class FrmNotif2 : FrmNotif
    {
        public FrmNotif2()
        {
            Message = "La liste a bien été ouverte :";
            Text = "Ouverture réussie";
        }
    }
}
