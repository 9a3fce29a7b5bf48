/*
 * Describes one user record: profile text, flags, an id, images, contact details, a nested
 * showroom address and a verification status. Every member is a plain get/set property with no
 * checks, so each value is whatever the deserializer or a caller put there. Value-typed members
 * (the bools and the int id) fall back to false or 0 when nothing sets them. Reference-typed
 * members fall back to null. The images and showroom_address properties lead on to
 * AutoguideCoBwUserImages and AutoguideCoBwShowroomAddress.
 */
namespace Obsalin
{
    public class AutoguideCoBwUserData
    {
        public string about { get; set; }

        /// <summary>
        /// The bool flags default to false, so a missing key and an explicit false look the same
        /// here. Nothing in this class can tell them apart.
        /// </summary>
        public bool anonymous { get; set; }

        public bool has_phone { get; set; }

        /// <summary>
        /// A 32-bit id that stays 0 if never set. A number outside the Int32 range makes
        /// Newtonsoft.Json fail to read the whole object. AutoguideCoBwUserImages.id, by contrast,
        /// is a long.
        /// </summary>
        public int id { get; set; }

        /// <summary>
        /// Null when the key is missing or null, and a zero-length array for []. Check for null
        /// before looping or reading Length.
        /// </summary>
        public AutoguideCoBwUserImages[] images { get; set; }

        public bool is_banned { get; set; }

        public bool is_business { get; set; }

        /// <summary>
        /// has_phone, is_phone_visible and phone are stored independently. For example, has_phone
        /// can be true while phone is null. Decide which one to trust before showing a number.
        /// </summary>
        public bool is_phone_visible { get; set; }

        public string lang { get; set; }

        /// <summary>
        /// Typed as object, so Newtonsoft.Json fills it with a JArray or JObject, a plain value
        /// (a string or a number) or null. Check its shape at run time before reading from it.
        /// </summary>
        public object locations { get; set; }

        public string name { get; set; }

        /// <summary>
        /// Like has_phone, this flag is not tied to name. A true value does not ensure that name is
        /// non-null.
        /// </summary>
        public bool name_provided { get; set; }

        public string phone { get; set; }

        /// <summary>
        /// Null when there is no nested address. When an address is present, each of its fields can
        /// still be null on its own.
        /// </summary>
        public AutoguideCoBwShowroomAddress showroom_address { get; set; }

        /// <summary>
        /// Free text, not an enum, so any status string is kept as it arrives, including unexpected
        /// ones. Compare it with an explicit StringComparison rather than relying on a fixed set of
        /// values.
        /// </summary>
        public string verification_status { get; set; }

        /// <summary>
        /// Each of these static methods returns one constant literal, reads no instance data and is
        /// skipped by Newtonsoft.Json. They do not affect the shape of the object when it is read
        /// or written.
        /// </summary>
        public static string i0d456460bbe2c59c8di8d8i7d945i24() => "iad980e24i54021148892afe8c4e524d";

        public static string ii77df95eai08861604759bbi8902c02() => "ib5b5id7df05955e77894d41d75ad0d9";

        public static string ba6dd0a2507bdfdc1ee218f1d2f1d018() => "i0dd64d3ebd2i1c50ca3636ci9295bd5";

        public static string iaa3ce00bb388e2d41c9f99194f198ic() => "i7c8815f09cc194390ai5445505d9495";

        public static string aa891b30862c6fdee54309122f7c1eb0() => "i3i9b279eaedbb8f0db3i9aafd3ibi30";

        public static string c49ff96f014646537fa23ec0312f1d21() => "c16ce8988fc42188243c3592479ff48d";

        public static string i32fd33d3336a6i876afab0e96092161() => "f5c0281b6f809637bb8ddb4e50986aa8";

        public static string i2339c1iia46a99976c264c5f24c40eb() => "i1d46cf2i6d2e559e1b71608i1iiee12";

        public static string ib89d10ac1fi0ee5e999if828b330bia() => "bb0bfb80ae10f2ce129e9748f123bac2";

        public static string i690ie7c9ai45c7ee6i1d0cb266bd5d2() => "iafe1fc1a9ic5b81718518i2e32ei9b3";

        public static string iba53ea6eb590i2d5291iifai3d95b69() => "dd16ee3c821322e891f5a25e879fcda9";

        public static string idec69i9dfai49a246e8id28b90ciicb() => "cc54743de6e1df3166b33560791d7d3a";

        public static string ii63cbc77fed5b66320c881290ia313f() => "ib29c2eae264d474i53dea95cb78b708";

        public static string i7i4c169ae9f67a72i8d040fd4cb6bdi() => "ded4487b2bde087d171465369b998ffb";

        public static string i5d51f6i19a7c251ab4ac04506dd9ia5() => "i83b8c1d0fi8a3ec0d38f90026b2121i";

        public static string a9d83fa3b116f5f9fa670840a1d7f05f() => "i0i01d091i1b67c4c260326232712fd9";

        public static string a135f54f47f2744655a8dfb758287b8c() => "ie154b0f8b1fdibfe5298ifde191861b";

        public static string ia5c5d1faaf70869f95ifb676490be89() => "i7bc9eediibab628f204cb8c9i3dde70";

        public static string iibf8cb4ed585a73id748a83iii4ia80() => "cf57dac4ea6f5d31b8b910d37fa9c82d";

        public static string c8c5959d0b8da43c3c8c35e4cc88c924() => "i93453eaf7if9fb13e21b3067c5b737c";

        public static string i35a5ae8908e789478c099i6e66b9bdd() => "icbid971bc12fi41b970e75b062811f9";

        public static string i0f231dbaa8edibcb43i7fafi8f48dei() => "e64d75980a4829ab5f3f50ddbccec9d4";

        public static string fb01be02ff0507eb194cce36cd171f9b() => "iciabc3a9i733b3e0458b169abee091d";

        public static string f7407994ebc6d286b794be4e5211921d() => "i6ddd403bf4cb9f35c7cf737126a317i";

        public static string i037bi5e9a9623ccdfea054ai20eea63() => "i2b4ce824034bf28fe566535f0dacc92";

        public static string abb5c83e43d90393362bcdebab5b469a() => "i018e4aib48ide1ded8498c8i00fee8d";

        public static string i040f7ifdf6612c0d8da3d674dcd83e1() => "ife71i0ab0ea140cc911e9d1a2b1de14";

        public static string cbdfdc45b3190af8e4f15eeda7027bb2() => "i135c53iii22265i1ib15e205d4273bd";

        public static string i1ccee83de6i65fe2i299e13c56a6b69() => "i14ddae9288dcccdacf38a85211i3f9a";

        public static string a2f8646ef6b9a9b47eb9133ef9ebf160() => "b755874a06dc8871e1842f10ba0bbd9e";

        public static string a3a55c4f610be30beb4d66376d596810() => "bbaa823836a3a2f5ede9edb72d3ab920";

        public static string i3ea54dc65fb8i258i6cfe1c886ccc52() => "c5e2c42beb0fb187c9d585463f92250c";

        public static string a6d47679b58cf09413ee9bf3845e5955() => "e98c57c630f6e6a3b515ce7bd180c6ff";

        public static string ie4710c0ffi4e208id8e0e97629e1icd() => "ff565fefee51114267769014d0f508da";

        public static string c21f17eafab509740121bcc0d3a4b8dc() => "i5af6fdba0eec3dfc1a5113ed3b6343e";

        public static string i0dca67dd8fa65e2bdccd9ide28ci085() => "d7c9bf7fead26050b3e1b4f74df81aff";

        public static string i8520cd5d329d5a43893afda0baiae40() => "ic4cd1i32d8bab25ieb86c8da614a272";

        public static string if66dic268bab1fa68da9757ade61602() => "iae92e28e4i72i5da73e818i8edc4af8";

        public static string i1cb83f55a2692b89f9290e15643ebi9() => "idfi0e7d7dc7359900ca5e3e5c4i6217";

        public static string e93923d6617944cd6bec979154b471d1() => "i0facb1cib0c2a4b2b2b4i7f9cf192e8";

        public static string i1ife1i19f5456cddd1d52ia5e50d962() => "ddc429e06263aa2de5a1fcf203ec690b";

        public static string bb3d1bf37a853d9208d64845e7314d74() => "i6a1abb27cb3ei6a1a382d875i46i5ia";

        public static string fa8848d8e588ff702d988d894b5785e2() => "if3a5e795883932e2i1b8df2ef64e69c";

        public static string c2ca44c76927cc56e14bdc4840500e3c() => "a64101f31368a7b4511e01472978b1e9";

        public static string iae50752ea83e8e1c39d3fe92375bed7() => "a91547bc65873e034e879bd0df866997";

        public static string iabd140c71eie9e51f5da5idi04d73d9() => "a672dc0bd49eda214a13924c2ed2e52b";

        public static string cbca234b1c99d4b38e37a536e537bb1f() => "ibdc7b905dba58cb9b09ibc376cad86a";

        public static string ii0ecf38bcc733d26070229ci5dfa1e9() => "i69fa698d4183434b1ia982fc4ecd2c7";

        public static string ce58840d88d6c7185b1ae0b362d5c584() => "fa3869e2148c1464fdbca256f3596217";

        public static string ife48e5ef5c366583b37347b8c738894() => "i5fe6iac06i9337e0a877e602ba187ef";

        public static string c3e8f3ec54c28191108c19fc996791e0() => "i4c6f1b6cc0b33i25ca3ca25f7i53i44";

        public static string i5bicfca6b2002b2i6ba2e159c6d027d() => "ii14e6be22ai522aeci2e93959ca2944";

        public static string iffid346bia519cd5cdbib28879d8993() => "eab24b21863f617b9d7b1710e9b24e1f";

        public static string icb918i99ceaa2bicaei94a8fb0cf183() => "i63ia65618105b3bi8cb2c5f6ddaie30";

        public static string icc5d2c48e40a0cf6615cb448i2caaic() => "i3aa918a1i543d11c0006b528ecb66ei";

        public static string aa93e7858fb9c76b80ed49278150db6f() => "i33f11e4d2061e9ae7bc014fc35di933";

        public static string i41f3191eie2d22be4861e9ai1203986() => "a3a9a4a94c0ed8ec3c017f535a9c64c8";

        public static string iafa4b9a9eaa43e24iia4a2729ca6e27() => "i10ae88bdbi3c3953c657c4db071b135";

        public static string i62c2ecaeef92cdaabb7i0bd8i8ee80i() => "aeb50a0202d3adc161ecc24354bcaa7c";

        public static string ia1ee15cd6337i5cf2e161c17ie72a17() => "fb13b0509021f80d15198edfb2488908";

        public static string iea6d3b7b72fafe45i5012367id10769() => "i0i4i1e0i1945b81idcc45fb547cd170";

        /// <summary>
        /// Adding or removing static methods like these changes neither the serialized form nor the
        /// default values of the properties above.
        /// </summary>
        public static string ia03didf503bidbiei43e6i281a2if56() => "i5aie6cbf2a513ef4b33a144d2cef338";



    }
}
