/*
 * Holds one member's number, names, phone and active flag. At construction it loads a photo named
 * number_surname_firstname.jpg when that file exists; otherwise _Picture stays null. The
 * properties read and write the public fields directly, and the phone starts empty.
 */
using System;
using System.Drawing;
using System.IO;

namespace FitnessManager
{
    class Member
    {
        public string _Numéro;
        public string _Nom;
        public string _Prénom;
        public Boolean _Active;
        public string _Tel;
        public Bitmap _Picture;
        public string PictureString;

        public Member(string Numéro, string Nom, string Prénom, Boolean Active)
        {
            _Numéro = Numéro;
            _Nom = Nom;
            _Prénom = Prénom;
            _Active = Active;
            _Tel = string.Empty;

            // For example, number 12 with names X and Y gives 12_X_Y.jpg. This is a relative path,
            // resolved against the process working directory.
            PictureString = Numéro + "_" + Nom + "_" + Prénom + ".jpg";
            FileInfo MyPicture = new FileInfo(PictureString);
            if (MyPicture.Exists)
            {
                _Picture = new Bitmap(PictureString);
            }
        }

        public string Numéro
        {
            get { return _Numéro; }
            set { _Numéro = value; }
        }
        public string Nom
        {
            get { return _Nom; }
            set { _Nom = value; }
        }
        public string Prénom
        {
            get { return _Prénom; }
            set { _Prénom = value; }
        }
        public string Téléphone
        {
            get { return _Tel; }
            set { _Tel = value; }
        }

        public Boolean Active
        {
            get { return _Active; }
            set { _Active = value; }
        }
    }
}
