// Stand-in for the online suppliers library and its service, which cannot be had here.
// GetSupplierArticleState answers from <folder>/<supplier id>.txt (setting
// "OnlineSuppliersFolder"): a line "BLOCKED" blocks the supplier, and each article line is
// "art id TAB price TAB retail price TAB quantity", or "art id TAB NoMapping".
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using OnlineSuppliers.Domain;
using OnlineSuppliers.Structures.Dto;

namespace OnlineSuppliers.Domain
{
    public static class ArticleInfo
    {
        public const string OK = "OK";
        public const string NoMapping = "NoMapping";
        public const string NoArticle = "NoArticle";
        public const string ProviderError = "ProviderError";
        public const string ProviderBlocked = "ProviderBlocked";
    }
}

namespace OnlineSuppliers.Structures.Dto
{
    public class OnlineArticle
    {
        public string price { get; set; }
        public string priceRetail { get; set; }
        public string quantity { get; set; }
        public string info { get; set; }
    }
}

namespace OnlineSuppliers.API
{
    public class OnlineSupplierService
    {
        public static string Folder { get; set; } = ConfigurationManager.AppSettings["OnlineSuppliersFolder"];

        public OnlineArticle GetSupplierArticleState(int kontrId, int artId)
        {
            string plik = Path.Combine(Folder ?? "", kontrId.ToString(CultureInfo.InvariantCulture) + ".txt");
            if (!File.Exists(plik)) return new OnlineArticle { info = ArticleInfo.ProviderError };
            var linie = File.ReadAllLines(plik).Select(l => l.Split('\t')).ToList();
            if (linie.Any(l => l[0] == "BLOCKED")) return new OnlineArticle { info = ArticleInfo.ProviderBlocked };
            string[] w = linie.FirstOrDefault(l => l[0] == artId.ToString(CultureInfo.InvariantCulture));
            if (w == null) return new OnlineArticle { info = ArticleInfo.NoArticle };
            if (w.Length < 4) return new OnlineArticle { info = ArticleInfo.NoMapping };
            return new OnlineArticle { info = ArticleInfo.OK, price = w[1], priceRetail = w[2], quantity = w[3] };
        }
    }
}
