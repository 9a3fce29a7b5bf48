/*
 * Wraps a single AutoguideCoBwUserData under the property data, adding static methods that return
 * fixed literals.
 */
namespace Obsalin
{
    public class AutoguideCoBwUser
    {
        /// <summary>
        /// Null when the wrapped value is missing or null, so check it before reading
        /// data.showroom_address or any other member.
        /// </summary>
        public AutoguideCoBwUserData data { get; set; }


        public static string fa7983f342385bf457f63a5badce088f() => "i9a0ac09bb2f4a774ddd4264e2b09ca1";

        public static string ia9i6ce79db7f73a651cf089ef8b0999() => "cfec380d316f0bd44f9b5bf0fb8425eb";

        public static string i7fff7be3afd2b48b25accb3ba6898e4() => "ic9ed2b9e1b2fb9d028f7b0e42ifd518";

        public static string i7838544e498a1e8b17c1i1edie3b741() => "ifb0ef6176bc2b2836cia04440efa98b";

        public static string i95i214243f0d2ed988202i058248b43() => "a09416e8377a2a7aa0f705e079554012";

        public static string a1491336717229518c087d4b935ff272() => "e5bb1172d096c3f1ccb50daa56e68344";



    }
}
