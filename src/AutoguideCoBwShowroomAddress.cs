/*
 * Holds a showroom's postal address and map position as eight string properties, alongside static
 * methods that each return a fixed string literal. Nothing here checks or converts a value. Each
 * property is a plain get/set slot that stores whatever it is given, null included. Instances are
 * reached through the showroom_address property of AutoguideCoBwUserData. The static methods share
 * no state with the properties or with each other, so they can be called in any order.
 */
namespace Obsalin
{
    public class AutoguideCoBwShowroomAddress
    {
        /// <summary>
        /// Kept as a string, so leading zeros survive. For example, "011001" stays "011001", while
        /// an int would hold 11001. Compare it as text, not as a number.
        /// </summary>
        public string Pincode { get; set; }

        public string addressLine1 { get; set; }

        public string addressLine2 { get; set; }

        public string locality { get; set; }

        public string city { get; set; }

        public string state { get; set; }

        /// <summary>
        /// Latitude and longitude are text, not numbers, so any parsing falls to the caller. Parse
        /// with CultureInfo.InvariantCulture: under a culture that uses a comma as its decimal
        /// separator, "12.97" either fails or reads wrongly. Either value may also be null or
        /// empty.
        /// </summary>
        public string latitude { get; set; }

        public string longitude { get; set; }

        /// <summary>
        /// Each static method takes no arguments and returns the same literal on every call.
        /// Because they are methods, not properties or fields, Newtonsoft.Json neither reads them
        /// into JSON nor fills them from it.
        /// </summary>
        public static string i1a6da298cc694i08i89c71dii1b97cf() => "i6369faf2ic391e0i99f05bii1b55bae";

        public static string ef04e2e38447a5d203bd8b0417540021() => "cdbda79a87866c07dca43b83a3ae1e94";

        public static string c341a17abef3412c9fc8eba8fe242aa8() => "i521ea63i52e1fbbi0a9f168859d3ddi";

        public static string ii391e501509169d0e3ee29040461b2b() => "cd29fdad36072a52d8f142632dae0ad3";

        public static string ia7fd2ec68a785f74e2cbeed7e0i28ae() => "i0ecb08ac83if3a1i254dei225bf2f4c";

        public static string idi4b9bb351ic792297a4b2189i22699() => "e1a9e2e3e3b4ea8df19000f42940374d";

        public static string i8ib2bc625c2dc4fac608ad6871i1e6c() => "ibdc184c6ef28e28ib29bdi5d9751162";

        public static string e1fc199aa3cb061e94ead4657b80191d() => "iai3a7874i0a4511120985e875893ac5";

        public static string i6f0f95e6655e311a6bb83d01416401c() => "i6cc23ab9ddd2i38196cea7793i8d352";

        public static string d860930dc29301f83c41838df910f97d() => "i14cb6a5ccf0cf507a9df7e5if777f61";

        public static string dfe20d9efaf139fbc1ed63570b499de7() => "i396baba629ff8758i997b1aaa293i76";

        public static string id588c3b397d5iaade00f88c78aeef30() => "i2cf11d9203adc260i360e5i330a1fb6";

        public static string i632010fdd499bdc9f146f77f71379ai() => "c0d58e2888f274b9ee983304b733fe9f";

        public static string ib3a8f2difacbda0629i5cfff8b89c94() => "b89bd9a661cd43980f2b76c258bb4103";

        public static string b9e259641c2bed2bc53e9bd9dc04ae0b() => "iec1bf3120e865c98be32e2c08dead7i";

        public static string a430fafc6f4e24ac16f33b244003f52b() => "i71a78i845dfi389afaeef41c5934074";

        public static string i3483a68efd318d886fd41i8184d02a9() => "c8eba1421e5f329d1bfa4c9e4ff75d76";

        public static string i9cbd60182fb6a09i99783a03c0i36cb() => "cfa71ca7409a3c8daba7ffb46ebecd29";

        public static string i927ec7ic3c4di232e84848574di9fa7() => "i52c53d914889083d33235e2c34c9ef1";

        public static string ii5212b3a0eef0582a4bc14d71036d25() => "cdd1f7c1d05fbcba915dd597703d6d42";

        public static string i6e0afc6a3iai810b42be2313087ci85() => "ic4bb38id50iafc4i2b041ifa6131die";

        public static string ic619bi5f6fa4c3f22a42e6i3396ii59() => "i3ai3db23df7835daicdbi168e44f8ee";

        public static string i6656b47ei1b959275ebci3ai0c65i72() => "fb32935e9f33f06ceba0583011569586";

        public static string c996dcf21da8201b69fb4336528bff3b() => "d4861e8c7f3efbf5c2bfe7758b63a8e1";

        public static string i48838f3acd412d47a3502aa83193i9d() => "i5b5ie5ei30ad39b3eec237bi0b5b4b3";

        public static string i467da2dbea32e337d25ibf4025a4c11() => "ac297f02c232c36d1080892d35bc3251";

        public static string i1eii336e4f4bf1c34d9859b08b704f7() => "ib25fe14c3ddia5d760i9d40fdb6250f";

        public static string ied46a3e83f4f8cbb48cicfbe29d4iac() => "i3bab9e1id0b98a350e12ae133553bie";

        public static string ieb282cfc3029iffb6d2837394c6i4ia() => "c7d5a5f6d9f06de8d7d644ee75f6cb14";

        public static string ba6fbd8fbf2ddf963db843b2d39c2709() => "iic13271337fa1f3aia7acddc5601395";

        public static string i5ddb51i3451d8cb2a88642df8584168() => "i3d06af0ffafb06fb1b1d53eb40b7759";

        public static string ii66i31i2cf228bc3882eb4041id8i98() => "i3673ce6i301319107ib597d0i6f4e6c";

        public static string iic59d7a47a88850i2d9f055ciei3i07() => "ia855068i5f8689779546c156i9bai6i";

        /// <summary>
        /// Static members belong to the type, not to an instance. Copying or serializing an address
        /// therefore carries none of these literals.
        /// </summary>
        public static string ibe16a8b1ff565162fada185e96d9589() => "i3bdcb71d3675d5ida9fb14c4007cd7d";



    }
}
