/*
 * Strips every character except ASCII letters and digits, so "a-b 1!" becomes "ab1".
 */
using System;
using System.Text.RegularExpressions;

public static class StringUtils
{
    public static string OnlyLettersAndNumbers(string input)
    {
        String str = Regex.Replace(input, @"[^a-zA-Z0-9]+", "");
        return str;
    }
}
