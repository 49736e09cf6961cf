using System.IO;

namespace FitnessManager
{
    class checkdir
    {
        // data/ holds errors.log, data/control/ the licence file lic.reg and data/pictures/ the
        // members' photos. Missing folders are created; existing ones and their files stay.
        public void NewDirOk()
        {
            Directory.CreateDirectory("data/control");
            Directory.CreateDirectory("data/pictures");
        }
    }
}
