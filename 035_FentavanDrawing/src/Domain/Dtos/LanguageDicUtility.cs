/*
 * Builds a fixed list of five language entries, each pairing a language enum value with a static
 * lookup table whose keys are Chinese source strings and whose values are that language's text.
 * The constructor calls getData once to fill the public list. The tables are static, so every
 * instance's entries point at the same dictionaries, and a change made through one instance's
 * tpLanguags is seen by all.
 */
using Fentavan.Drawing.Domain.Enums;
using System.Collections.Generic;

namespace Fentavan.Drawing.Domain.Dtos
{
    public class LanguageDicUtility
    {
        /// <summary>
        /// Public and writable; after construction it holds one entry per language type, so a
        /// search by languagesType finds a single match.
        /// </summary>
        public List<LanguagesDIC> languagesDICs;
        public LanguageDicUtility()
        {
            // getData has already stored this same list in the field, so this assignment writes
            // back the identical reference.
            languagesDICs = getData();
        }

        /// <summary>
        /// Each call creates a fresh list and overwrites the field, dropping any entries a caller
        /// added to the earlier list.
        /// </summary>
        private List<LanguagesDIC> getData()
        {
            languagesDICs = new List<LanguagesDIC>();

             LanguagesDIC languages_zh= new LanguagesDIC()
             {
                 languagesType = LanguagesType.zh_Hans,
                 tpLanguags = zh_dic
             };
            LanguagesDIC languages_en = new LanguagesDIC()
            {
                languagesType = LanguagesType.en,
                tpLanguags = en_dic
            };
            LanguagesDIC languages_ja = new LanguagesDIC()
            {
                languagesType = LanguagesType.ja_JP,
                tpLanguags = jp_dic
            };
            LanguagesDIC languages_es = new LanguagesDIC()
            {
                languagesType = LanguagesType.es,
                tpLanguags = es_dic
            };
            LanguagesDIC languages_tw = new LanguagesDIC()
            {
                languagesType = LanguagesType.zh_Hant,
                tpLanguags = tw_dic
            };

            // The add order fixes list positions: index 0 is zh_Hans and index 4 is zh_Hant.
            languagesDICs.Add(languages_zh);
            languagesDICs.Add(languages_en);
            languagesDICs.Add(languages_ja);
            languagesDICs.Add(languages_es);
            languagesDICs.Add(languages_tw);

            return languagesDICs;
        }

        /// <summary>
        /// Left empty, so a zh_Hans lookup finds no key: the indexer throws KeyNotFoundException
        /// and TryGetValue returns false.
        /// </summary>
        private static Dictionary<string, string> zh_dic = new Dictionary<string, string>();

        /// <summary>
        /// Each of the four filled tables uses the same fifteen Chinese keys; a key missing from
        /// one table would make lookups fail for that language only.
        /// </summary>
        private static Dictionary<string, string> en_dic = new Dictionary<string, string>()
        {
            {"缆","Cable" },
            {"锯片", "Label/Saw" },
            {"封口", "Sealing" },
            {"后端I层粘帖", "BackEnd I Pasting" },
            {"正面胶带贴", "Front Tapping"},
            {"正面铣槽", "Front Grooves" },
            {"正面异型铣", "Front ShapeMilling" },
            {"反面铣槽","Reverse Grooves" },
            {"反面异型铣","Reverse ShapeMilling"},
            { "反面胶带贴", "Reverse Tape" },
            { "反面切割", "Reverse Cutting" },
            { "过桥粘帖", "Bridging" },
            { "正面台面","Front Sachet" },
            { "反面报警贴", "Reverse Alarm Sticker" },
            { "异型铣边角", "ShapedMilling Edge" }
        };

        /// <summary>
        /// Static initializers finish before any instance constructor runs, so these tables are
        /// already filled when getData references them.
        /// </summary>
        private static Dictionary<string, string> jp_dic = new Dictionary<string, string>()
        {
            {  "缆", "ケーブル" },
            { "锯片", "うち,こ/ソー" },
            { "封口", "封口"},
            {  "后端I层粘帖", "バックエンドI層貼付" },
            {  "正面胶带贴", "テープ貼付" },
            {  "正面铣槽", "フロントグルーブ" },
            {  "正面异型铣", "正面异型铣" },
            {  "反面铣槽", "反面铣槽" },
            {  "反面异型铣", "反面异型铣" },
            {  "反面胶带贴", "リバーステープ貼り付け" },
            {  "反面切割", "リバースカット" },
            {  "过桥粘帖", "貼付" },
            {  "正面台面", "フロント内面" },
            {  "反面报警贴", "リバースアラームステッカー" },
            {  "异型铣边角", "成型レイトエッジ" }
        };

        /// <summary>
        /// A duplicate key here would make Add throw during type initialization, so every attempt
        /// to construct this class would fail.
        /// </summary>
        private static Dictionary<string, string> es_dic = new Dictionary<string, string>()
        {
            {"缆","Dibujo técnico" },
            { "锯片", "Cuchilla de sierra" },
            { "封口", "Sellado" },
            { "后端I层粘帖", "Pegado en la capa I del posterior" },
            { "正面胶带贴", "Pegado de cinta en el frente"},
            { "正面铣槽", "Canales de fresado en el frente" },
            { "正面异型铣", "fresado de forma irregular en el frente" },
            { "反面铣槽", "Canal de fresado en negativo" },
            { "反面异型铣", "fresado de forma irregular en positivo" },
            { "反面胶带贴", "Cinta de espalda" },
            { "反面切割", "Cortar al revés" },
            { "过桥粘帖", "Pegado de la pasarela" },
            { "正面台面", "Frente al escritorio" },
            { "反面报警贴", "Etiqueta de alarma opuesta" },
            { "异型铣边角", "Esquina de molino sinuoso" }
        };

        private static Dictionary<string, string> tw_dic = new Dictionary<string, string>()
        {
            { "缆", "缆" },
            { "锯片", "锯片" },
            { "封口", "封口" },
            { "后端I层粘帖", "后端I层粘帖" },
            { "正面胶带贴", "テープ貼付"},
            { "正面铣槽", "フロントグルーブ" },
            { "正面异型铣", "正面异型铣" },
            { "反面铣槽", "反面铣槽" },
            { "反面异型铣", "反面异型铣" },
            { "反面胶带贴", "反面胶带贴" },
            { "反面切割", "反面切割" },
            { "过桥粘帖", "过桥粘帖" },
            { "正面台面", "正面台面" },
            { "反面报警贴", "反面报警贴" },
            { "异型铣边角", "异型铣边角" }
        };
    }
}
