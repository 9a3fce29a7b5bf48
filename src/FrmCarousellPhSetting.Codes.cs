/*
 * Supplies twenty-four fixed string values through static parameterless methods on this part of
 * the settings edit form, and declares an internal attribute that takes one string. Each method
 * simply returns its own literal, so the methods share no state, read no form fields and can be
 * called in any order, before or without constructing the form.
 */
using Sunny.UI;
using System;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>
    /// Form Setting
    /// </summary>
    public partial class FrmCarousellPhSetting : UIEditForm
    {
        /// <summary>
        /// Being static, it is reached as FrmCarousellPhSetting.GetCode01() with no instance; the
        /// literal is a compile-time constant, so every call returns the same interned string
        /// object and never null.
        /// </summary>
        public static string GetCode01()
        {
            return "be1d15ca3426b3c08c39dbf628628532";
        }

        public static string GetCode02()
        {
            return "cc4dee342331515ca2f0625a0b1c51eb";
        }

        public static string GetCode03()
        {
            return "b165eabd96b52eb99e5a5d974bcd6ae1";
        }

        public static string GetCode04()
        {
            return "if110ccfea47fe4c949307746ee3i1if";
        }

        public static string GetCode05()
        {
            return "i4f3f743fe33677ei1fidd4c61e282a2";
        }

        public static string GetCode06()
        {
            return "d25286452111c42dacf6a2249ab16290";
        }

        public static string GetCode07()
        {
            return "ie5d533984i3c385ieia5bf385dd27d1";
        }

        public static string GetCode08()
        {
            return "e6a9552bec0fe102689a6dcc4647eaf0";
        }

        public static string GetCode09()
        {
            return "i90749c58ib609879b0be10e4a5499d8";
        }

        /// <summary>
        /// Method numbers are zero-padded to two digits, so GetCode10 sorts directly after
        /// GetCode09 rather than after GetCode01.
        /// </summary>
        public static string GetCode10()
        {
            return "i8c371db0722fe45b8b8ece4715a3e3d";
        }

        public static string GetCode11()
        {
            return "ief2d3ai25bf416e6iai8b49i532e5e6";
        }

        public static string GetCode12()
        {
            return "i62dbi35c1535ei9aeb916655i92e25i";
        }

        public static string GetCode13()
        {
            return "i50d2603i09c3e4a38647f8deiai9b8b";
        }

        public static string GetCode14()
        {
            return "ie9b58a9f7ci457b692ib1fdcde9288d";
        }

        public static string GetCode15()
        {
            return "i53e628d9a9314bd28ed41id1b1251a1";
        }

        public static string GetCode16()
        {
            return "be4a55190d6ae2132a4fe85b199aeb8e";
        }

        public static string GetCode17()
        {
            return "id123959defb2c32i7b2i9752e7282ii";
        }

        public static string GetCode18()
        {
            return "i9f1fcc30705b4674i8c8c15a387e56f";
        }

        public static string GetCode19()
        {
            return "b2a0a622885324a8bb37ef0ba1324058";
        }

        public static string GetCode20()
        {
            return "a701aa982ecf9cd7974ea70505ab28c5";
        }

        public static string GetCode21()
        {
            return "d2bb3aa60095f4f81c7a7b601e101e5b";
        }

        public static string GetCode22()
        {
            return "ic608c6babb73ei061339d6ii866ce0a";
        }

        public static string GetCode23()
        {
            return "i8d665b6912a311ee00a377fidf79c7c";
        }

        /// <summary>
        /// Last of the series; there is no method numbered above 24 here.
        /// </summary>
        public static string GetCode24()
        {
            return "f8bcc593f43fee79bdb1a3c5c051a613";
        }

    }
}

/// <summary>
/// Derives from System.Attribute, so it can be written as [Tag("...")] on declarations; being
/// internal, only this assembly can apply it.
/// </summary>
internal class TagAttribute : System.Attribute
{
    /// <summary>
    /// Accepts any string, including null, and keeps nothing, so reflection on a tagged member
    /// finds the attribute but no value from it.
    /// </summary>
    public TagAttribute(string value)
    {
        
    }
}
