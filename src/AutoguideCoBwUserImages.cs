/*
 * Describes one image attached to a user record: a string external_id, a numeric height, a 64-bit
 * id and a url. Instances arrive in the images array of AutoguideCoBwUserData. Nothing validates
 * or links the four values.
 */
namespace Obsalin
{
    public class AutoguideCoBwUserImages
    {
        public string external_id { get; set; }

        /// <summary>
        /// Defaults to 0 when not set, so 0 can mean either unknown or zero height.
        /// </summary>
        public int height { get; set; }

        /// <summary>
        /// A long, so it holds values past Int32.MaxValue (2147483647). The separate external_id is
        /// text and is not derived from this number.
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// Stored as given and may be null, relative or empty. Check it before building a Uri.
        /// </summary>
        public string url { get; set; }

        /// <summary>
        /// As with the other classes, these static methods each return a fixed literal and play no
        /// part in the image's data.
        /// </summary>
        public static string iebc7337f3bi6792f6f099186ee7adb7() => "d29fc4a953ef52abe0a5df6abae0d0ad";

        public static string ifae02ic975ee11e58diei5149ie78ec() => "cc4169642dc190ca29b890ba45dcdb4c";

        public static string id85fd2dcf52c6058ib443f3de8db208() => "icb7dd1ciab1a347ff8731de0i7e473i";

        public static string cd39a4d12e9e1e849d917ca07e1b3a93() => "i50a105d32f2448500f344fci84c63bb";

        public static string a60fe618b27feb92b2993391736b20c5() => "eab7ab7b4b35fad019e061b22954b839";

        public static string de841dce4b3ddd3f3b88949bdeeff8c0() => "ibf65e7ei6e5id9dc198f50899e9079b";

        public static string i4b9fcc9f52e04f79ifff9iab8505558() => "i5a2c15c87c43biicdi7bd004dci155d";

        public static string i93c986i93735cfb0b7eed4570fcfci3() => "i5i5be74cfi20d5a4i45731d43955130";

        public static string i7727061d7ie349db863fdd4f6bc9b97() => "i936ef6de9efdb64016cf3f4288c49a1";

        public static string c706c3fdbfc06a88ad140f2cd4abfb03() => "ic3f1i9ii218ef0d90c336468a1e63be";

        public static string e494eb6af8511276eda00958644e1b6f() => "i34e2e677343bci25365e64471918bi1";

        public static string i3fe8ccb14iba85361a58i9359e1f3a8() => "i6670dc0ffdd7b08cc5b9edd58869506";

        public static string bc889bb7d464ed0e019ce49d1e147939() => "b2b2757b03dc00adb2885fd412c30582";

        public static string i7e2ee5id7f21632i5e782b631cf86a8() => "i4954fd335ab2475ii5080ibe352c30b";

        public static string i1b59a92a6bifc8ieee9dffc16193a9f() => "ii21ei3bb1422cb245d51eb959b4i9fa";

        public static string iee6d2133e1313ii4ad77a1dce2ic27e() => "f350c191db601adf098fb3673fe8656f";

        public static string d72454887792cedc052e893e3a6dc7bd() => "i9iceadb766535461e9df431ad0b04i9";

        public static string i07fd552ad5b8e00ii68bi9ceida3eb3() => "iii312a22660ce66b68ab93cb130a25c";



    }
}
