/*
 * A record of one stock article. The constructor sets only Identifiant and Nom, so Fournisseur and
 * the four float amounts start at zero.
 */
namespace FitnessManager
{
    class Article
    {
        public Article(string Identifiant, string Nom)
        {
            this.Identifiant = Identifiant;
            this.Nom = Nom;
        }

        public string Identifiant { get; set; }
        public string Nom { get; set; }
        public int Fournisseur { get; set; }
        public float Prix { get; set; }
        public float StockMin { get; set; }
        public float StockCurrent { get; set; }
        public float Commande { get; set; }
    }
}
