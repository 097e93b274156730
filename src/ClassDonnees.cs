/*
 * Static fields with no methods; each holds one process-wide value that any code can read or
 * overwrite, starting as null, false or zero until assigned.
 */
namespace ClipBoardManager
{
    class ClassDonnees
    {
        public static string Chemin;
        public static string MotDePasse;
        public static bool OuvertureAUTO;

        public static string TEMPchemin;
        public static string TEMPCodeErr;
        public static string TEMPmessage;
        public static string TEMPtitre;
        public static string TEMPmsgErr;
        public static string TEMPGrpeTXT;
        /// <summary>
        /// The only int here; it reads zero before its first assignment.
        /// </summary>
        public static int TEMPGrpeTXTdel;
        public static string TEMPGrpeTXTlist;
        public static string TEMPmdp;
        public static string LastTentative;
    }
}
