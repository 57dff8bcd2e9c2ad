/*
 * Keeps the mutable state of one collection run in a single object that other code reads and
 * writes through public auto-properties. Identity and settings come in through the primary
 * constructor, and every other property starts at a default: empty strings, zero counters, page
 * and scroll position at 1, and a fresh empty list for each collection. SetData is the only method
 * that changes several values at once; it swaps in new result and log lists and stamps the time.
 * The many static string methods below it share nothing with the instance state and need no
 * AppSession to be called.
 */
using System;
using System.Collections.Generic;
using LibyaLeadGen2025.Modules;

namespace Obsalin
{
    /// <summary>
    /// The constructor parameters are captured only by the property initializers below, so Code,
    /// Name and Cfg hold their starting values until something assigns the properties again.
    /// </summary>
    public class AppSession(string code, string name, AppSettings cfg)
    {
        public string Code { get; set; } = code;
        public string Name { get; set; } = name;
        /// <summary>
        /// Starts as an empty string rather than null, so callers can read or compare it before any
        /// process has been recorded.
        /// </summary>
        public string LastProcess { get; set; } = "";
        public string SearchKeyword { get; set; } = "";
        public string Category { get; set; } = "";
        /// <summary>
        /// Defaults to 10 when the caller never sets it; nothing in this class checks it against
        /// Results.Count or rejects zero or negative values.
        /// </summary>
        public int TargetLimit { get; set; } = 10;
        public bool IsDebug { get; set; } = false;
        public bool IsLoadImage { get; set; } = false;
        /// <summary>
        /// Page and ScrollKe both start at 1, so they count from one, and this class never advances
        /// or resets them.
        /// </summary>
        public int Page { get; set; } = 1;
        public int ScrollKe { get; set; } = 1;
        /// <summary>
        /// Both flags start false, and nothing in this class sets or clears them.
        /// </summary>
        public bool IsProcessing { get; set; } = false;
        public bool IsStopScroll { get; set; } = false;
        /// <summary>
        /// Holds the same AppSettings reference passed to the constructor, not a copy, so changes
        /// made through either reference are seen by both.
        /// </summary>
        public AppSettings Cfg { get; set; } = cfg;
        /// <summary>
        /// Each collection expression creates a new empty List per AppSession instance, so two
        /// sessions never share a list unless one is assigned to both.
        /// </summary>
        public List<LeadTarget> Targets { get; set; } = [];
        public List<Lead> Results { get; set; } = [];
        public List<Log> Logs { get; set; } = [];
        /// <summary>
        /// ListIds and ListIdsStr start empty, and nothing here keeps them in step with each other
        /// or with Results, and duplicates are not prevented.
        /// </summary>
        public List<string> ListIds { get; set; } = [];
        public List<string> ListIdsStr { get; set; } = [];
        /// <summary>
        /// These counters start at 0 and are never incremented here.
        /// </summary>
        public int JmlInsert { get; set; } = 0;
        public int JmlUpdate { get; set; } = 0;
        public int JmlIgnored { get; set; } = 0;
        /// <summary>
        /// Set once in UTC when the object is built and refreshed only by SetData.
        /// </summary>
        public DateTime LastUpdate { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// Replaces both lists by reference without copying or null checks, so a null argument
        /// leaves that property null, and later changes the caller makes to the passed lists show
        /// up in the session.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            Results = results;
            Logs = logs;
            // The timestamp is taken after both assignments, so it marks when the latest pair of
            // lists was stored.
            LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// This and every static method below it return a fixed string literal, read no instance
        /// state, and give the same value on every call.
        /// </summary>
        public static string dab63c629a5e538aea00dc1ad3355ed3() => "tt5ce11f15f8tc5681ee55896ca84tfb";

        public static string cc3b21b68a919d3fba8eefb1a3173c76() => "cd43ea336597fb20d367098f21c7460b";

        public static string t9ac7c000cf9443876baf8eabtf88b0a() => "t633b06a657ea1143fade05d0t33dtc1";

        public static string t278bb4c4ba261cef1ad7dbdc98tcaet() => "bba041c5657af52d3feae6b545667546";

        public static string t1e84e84bca4c5805e8a8a44e0t36bc2() => "ttt9fee213f2a25f2tct6aeda2ett979";

        public static string t2543a0a52abb27f5274beda9tt38754() => "ad16f4ef53997ace4d9fafff76ae4581";

        public static string b6decd24840b95502cfb54cdf8f9b57c() => "b5307ae4d7004dea71b59f7bb8c48128";

        public static string c80af4917ae57edc33d981e647f3865d() => "tafa7137c97e6154d883b624e7f8e9fb";

        public static string dcfaafb9bdd807cc83ad85279193a8ce() => "t19be718bc3a7dd89f80t7bt07c09ee4";

        public static string tfta9cf089db0e573cbctcb03c63f11c() => "tdf8e2c69d4cc2d88b8edt8f2fd27bft";

        public static string t91b7121bbdb5c6ec4d32eba6628c779() => "ta0267bf64a6c07bf92a250d5977b527";

        public static string t29177641bbb6ef588et6c29191c5559() => "e5fbee916e86be862a5d2f798d81a994";

        public static string t293etteffd5f10543b7c9d45ee9943t() => "t7c2642ebc26fd3t93da26a8b676b8a2";

        public static string tb5f4t312tc9dct26c4tb61b2teebb67() => "f0f7deccb7e22238fdcce34efa57cb6b";

        public static string t01dt39f133fb9afb1e123edba642dc2() => "t86e01t732t3f7tdtetefaa753t878bt";

        public static string da59060742b4d92f43996a4d09837dce() => "t09btd00604a20736c0fct87db457ddt";

        public static string cf3c55fc28db67b59067fcdb41cd7bf3() => "t6165aafe5c9c2caeef4ae10t08ead83";

        public static string t60t9e6t91abt2bt4dat3196da407f2e() => "tea7598e74410b4c0f44415t6c828192";

        public static string f07c86bd3c6ea39caf854c09fb46773c() => "tcc19384d6c8158930f3f3c64bt08c3e";

        public static string t47f5t4dcc844bb4009aecabt9259808() => "efe63d36a66cda04670712f26fd2b79f";

        public static string fd0befe50449c44a4099cb27734616e8() => "e4ba5f62cf70f3ea9ddfc9eadaaf15ee";

        public static string t5132b14de0062e0875c6dd60fda6adf() => "a7ca75d286bb16ce6e7b5c0a0a1fb4a2";

        public static string tf15add78ee18f76eb3da561666ftf14() => "ta87e645654b8td71bdbcfd0372261a2";

        public static string f72d4fb9e617d31dda99531be504d158() => "t91acef8td87tb9218fc0ee66f4d020e";

        public static string e67fd03106739b1d6f4d65ebcdc7bc21() => "d2069a42a071633dfe16a1e785eda8aa";

        public static string d791e7c6555764e63758bd109fa6eb23() => "tf2d2ab2f6cad8eb35968b000eb718bt";

        public static string ddaef2d67c697c6bc582dc7fed91f4a3() => "bbe41a813a58987064f25a1f0ecd1966";

        public static string b98d5853d74207f1f5a32b0ad1114a9a() => "f175e3e0447e5601b3ddd462a69570de";

        public static string cb2014358de0dbe8de47070443a11fe2() => "td9d302ft1bd0463ec9219b5d0644df0";

        public static string t8109de3f4705dt0b1d8b1502e4d4810() => "t6cb02f5etd575e3d69d20aa25934eee";

        public static string t8353eafa8003e2aa304ed4245b0cbct() => "e8370fb9417c0843ce4d5d46523e9e40";

        public static string tt8btb35t5f5t458ed2851ft68eea03c() => "a6bed7f81dabb46d76dfb05ed04f53b0";

        public static string t5edfctf80bafet4d027d4date50afac() => "d373e25c7d19114f1cc3a868ee3dff3a";

        public static string eec97e5e18b7d987a5768817c4579017() => "tc5282c7c15fc51251ceetf8fe34d4f4";

        public static string tde44b5348af7d7ecft0f3ccef23tbt5() => "t71d4t174694653b26e71cdede7a244b";

        public static string te1c190b64abtdbe22a6eb701e68093e() => "tt22ttd8tfef8d185d4b2dcftc1718ba";

        public static string ed32af80580cfa97208cc99f5ea735b1() => "af72633b4876aadcfa1c7783c45aee92";

        public static string c1a1cc6dba89f688e310de4b74c9d254() => "deea74ca13837fc44383c253ad700151";

        public static string tfc7t8t4b196ce424ta74906df0d8598() => "e5c33bf63590960ce353b59ed50c4f49";

        public static string t7bb4t190dtaa8fef292ftabbtd4d918() => "ed2ca6521d2603fb373d4243253624d5";

        public static string t1c51d97f56441t6d30ce3b1tet54f1a() => "f93752c9f54b696ea580ddd5387424c6";

        public static string a70b8579c3bb0b24d1e595b3c06f8dda() => "ba4c935345a54c37204dc8ba3d2171f5";

        public static string t9a934d32b535bb79f5fe59d84cc8521() => "b64bcf7ac238f5496daa5b79d6702fee";

        public static string baa5b95ab0317702fc97a2b177121a23() => "t1b0b262d7d73721265090d8f69298de";

        public static string t7dtt00f642fbc8c1t606b22et3d0f30() => "t28937a5t4446e39d58fbab36e83b244";

        public static string e04dd67c2d45cc913bd1bc1dc72e26e0() => "t12546dafd69929359bfb9911915cb68";

        public static string a8cdc4cfcdc4698806e493ba63b7e406() => "tf4bbdad2d2342fe5e8t6bf4cb79te06";

        public static string b481a58057a7cedeb45d5d267eaabbe6() => "b6998fcd23101565c6817c12a3ba5513";

        public static string fe35239339d35d3ae4bc0b12ea4207bf() => "a8738b0e2e361ad74bfadaa1ff8c8ce0";

        public static string t580aed9a78646d4a433f0e3d8a0f43a() => "tt71cd44ea183td594btb91et3c9dt1t";

        public static string t6b30t5006e31b6fb5b353c1d3352b87() => "b73f92e8ac66d81d5b508b3f6b20a698";

        public static string t3c6e6c9c19c0a7b50ab49e6ct01d05e() => "b7497c5702a37c015b1e62a0ff3519ee";

        public static string t89ce43e2b5b7155f5d5c24caet992ff() => "tdd684a11943b4t2572c71f54469b6te";

        public static string a1dfd302c6a9cb3de48c8b9b27b5f992() => "t08870ccaabt015t32e9c1f8efdact7t";

        public static string a256259f27f741a4e30c0e76f16372d4() => "t2a484d99b8f7097tte6t32db2cd466a";

        public static string da873ecf5f767fa9f16ddf49b19cba3f() => "bb5f0b495e01207f911139563c9a988f";

        public static string ce8eb2eec521ae8ec2ee7226694fc525() => "t03923ffcecbc270715b881e1fbt9f56";

        public static string e44ba151dc00d42269c2bf216049d6c9() => "tt4dee17dafd0b8ttfftt7a3t668c18c";

        public static string c74a4752bcd3e79784d21b337a9f890e() => "t7f989deeeba17tt552061c8tbb8dbt8";

        public static string td94e0ab87e08d685722cfd0f40452c4() => "ta30976239d9c99012983b0e0e79940e";

        public static string b9cb01267572a5ef9fb08eb481e8634f() => "t4e7e6878f0545d4087862fc778b7f8c";

        public static string tb0bfbab43351f90df8c3f8352e9430b() => "tb16638f7840b08b875610fdetd53666";

        public static string c8b44946483b74489d77c18b3002bc8e() => "tdd6tte0de9b4a84796f5c464ab65bc7";

        public static string t1c0t6561d864e481b1ddc3aa08te14a() => "ttb0e30taf7etf9ftda7t9844332570a";

        public static string d95040cbd2c957e06801ea211f613048() => "a2b5229c0864d929f566cd31963b6013";

        public static string ccab63d7e0b02d98fdc9aed81657b254() => "b391fb1941e182602fccd5574dfcb2ed";

        public static string t45d5608865fd77d3e46a57t420c45f1() => "f75bb04e32f72b82d8ef35e4e12b4f81";

        public static string b849db3d5397c3f28070574ef8004784() => "t7c9dte0981e85aca5cab8bb47a5b179";

        public static string t1a2edbde88cf44eaae471edf0333bt8() => "t5435f30c18eb19ffacc377ct70eb17c";

        public static string t6a62a33c3115c80b22a135a6e05b178() => "t5664e2b219t13b27be409f613t70eda";

        public static string tadab2f2847t27tcbea3296c9adabt7b() => "b6c47ebf7017c961f2529ab87cbf3873";

        public static string ta7be58b848d849bcafdd1t8b4f001ca() => "t3471bcat4bb4a1bd42908a4b17f1d7f";

        public static string t479093bcbt6d3d9d381f44a8bd327t2() => "ada799f9f961b1d5b0e76eebef4421ca";

        public static string ef250f61f1c567c68c0f11272a1a462e() => "c3644fd458ea7e89d6ae8fee526be85c";

        public static string pd7cf65eb6fbd989ab01c99e146p12a6() => "t8ccdf3e966df44b7t1779td8de6fdbf";

        public static string p66acbd64bcf99cabbe29pac1e28266p() => "ef835f40072eba9056545aef62402762";

        public static string p29fc0dd94db2d9fbbbp1ed8pbb5cpe0() => "d8d2e05b775602d6d28a83f727920c83";

        public static string pap228c5ba77678242d5cpb69797e8f2() => "p9df48p8e2dc2bcd4cadp79998p6669f";

        public static string ca59394f1e3fce30fa8710063d3b4c08() => "ea2d4c806e404c73db4ffe4606d446e8";

        public static string p873b70b8d9338febb7d8ce26626a7pa() => "pebe4c932229fbcfac98ec9fpd0e9efb";

        public static string pe52da0f010fdaccafd255354cfc2a02() => "p43125p24155dfb0ba3ffb46270b1a0b";

        public static string pb177c20b9dc8dc4fp84eba357904b93() => "pb0392dae0f4e89d57d8c9f2c87p8826";

        public static string d9c7d80dc5d406147b580a1f2d13566e() => "p4a584ae261pe511ebpcc7fce5f2b3c2";

        public static string pa64bdcf337cf38544cc9535pap96f2b() => "d2046c57e4250c143e075b1039cc859f";

        public static string p52cfb63ce2f4d63adf93e89926b9245() => "f053ec94071416ea1f8bd286c3b096b5";

        public static string p104f1c0f455c4cf2p73fd9ce05cpdeb() => "c9d691ef14f2d1ef254bfddd32e5566d";

        public static string f16871eca657af851421c1e36f3cbe05() => "pd4b339d93a3b5p38fc8a9b9fed1e3a3";

        public static string p6d64f66cd1ca3101p14cpdap1b0ed13() => "p95dd18a2ecded4ea5a27371554eeafc";

        public static string edf31f218e729fabc04548a8006a4baa() => "c94dba031ec4a6e019ca8f643eea7f7f";

        public static string pcb1p9c67pdf9beb8p01b10721386496() => "p2c5fc3997p29aad58232bp3f6424ed2";

        public static string ac44322b6b0dd2affb8478f1d3458525() => "pfcb2pc03pd1f24df7ca868ae0ae04f5";

        /// <summary>
        /// The last of the static literal-returning methods; like the others, it takes no arguments
        /// and has no side effects.
        /// </summary>
        public static string p5cpc39c96ac0a9af5086e35bedea5f7() => "p36ecc1ee302715630cf962b2e56pf58";
    }
}
