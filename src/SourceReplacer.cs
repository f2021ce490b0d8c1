/*
 * Fills template text by swapping each <:key:> token for a computed value. Replace gathers the
 * distinct trimmed keys, then for each one calls GetValue. GetValue splits off comma-separated
 * name=value arguments into an ArgData and dispatches on the leading name to one of three value
 * builders. A key wrapped as escape(...) is resolved first and its result is then URL-escaped,
 * with spaces written as %20.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Text;
using System.Text.RegularExpressions;
using Beltelio;
using Beltelio.Util;
using Cyvarix;
using Cyvarix.Models;
using Cyvarix.Models.Data;

public class SourceReplacer
{
    /// <summary>
    /// The lazy .*? ends each match at the first closing :&gt;, so two tokens on one line stay
    /// separate.
    /// </summary>
    private static readonly Regex _replaceTargetRegex = new Regex(@"<:(.*?):>");
    /// <summary>
    /// Anchored, so only a key that is wholly escape(...) takes the escaping path; the inner text
    /// is itself a full key with arguments.
    /// </summary>
    private static readonly Regex _escepeURLKeyRegex = new Regex(@"^escape\((.+)\)$");

    private const string argCommna = ",";
    private static readonly string[] argSeparator = new string[]{ argCommna };
    private static readonly string[] argValueSeparator = new string[]{ "=" };

    public static string Replace(string originalSource)
    {
        MatchCollection matchCollection = _replaceTargetRegex.Matches(originalSource);

        HashSet<string> replaceKeys = new HashSet<string>();

        // The set drops duplicates, and StringBuilder.Replace below rewrites every occurrence of a
        // token, so each key is computed once.
        foreach (Match match in matchCollection)
        {
            replaceKeys.Add(match.Groups[1].Value.Trim());
        }

        if (replaceKeys.Count == 0)
        {
            return originalSource;
        }

        StringBuilder returnSourceSB = new StringBuilder(originalSource);
        foreach (string replaceKey in replaceKeys)
        {
            Match escapeMatch = _escepeURLKeyRegex.Match(replaceKey);
            if (escapeMatch.Success)
            {
                string escapeTargetBaseKey = escapeMatch.Groups[1].Value.Trim();
                string value = GetValue(escapeTargetBaseKey);
                // The resolved value is escaped, not the key: <:escape(local_time,format=date):>
                // runs GetValue on local_time,format=date and escapes its output. EscapeURL writes
                // spaces as +, which become %20 here.
                returnSourceSB.Replace(string.Format("<:escape({0}):>", escapeTargetBaseKey), WWW.EscapeURL(value).Replace("+", "%20"));
                continue;
            }

            returnSourceSB.Replace(string.Format("<:{0}:>", replaceKey), GetValue(replaceKey));
        }

        return returnSourceSB.ToString();
    }

    #region private method

    private delegate string GetValueDelegate(ArgData argData);

    private static string GetValue(string baseKey)
    {
        string mainArg = null;
        ArgData argData = new ArgData();

        // Example: local_time,format=time gives mainArg local_time and one argument format=time.
        // The leading name is not trimmed, so it must sit directly against the comma to match a
        // case below.
        if (baseKey.Contains(argCommna))
        {
            string[] splitedArg = baseKey.Split(argSeparator, StringSplitOptions.None);
            mainArg = splitedArg[0];

            for (int i = 1; i < splitedArg.Length; i++)
            {
                argData.Add(splitedArg[i].Trim());
            }
        }
        else
        {
            mainArg = baseKey;
        }

        GetValueDelegate getValueMethod = null;
        switch (mainArg)
        {
            case "user_and_system_info":
                getValueMethod = GetUserAndSystemInfo;
                break;
            case "local_time":
                getValueMethod = GetLocalTime;
                break;
            case "escape":
                getValueMethod = GetEscapeValue;
                break;
        }

        if (getValueMethod != null)
        {
            return getValueMethod.Invoke(argData);
        }

        return string.Empty;
    }

    private static string GetUserAndSystemInfo(ArgData argData)
    {
        string deviceModel = SystemInfo.deviceModel;
        // The localized format string takes placeholders {0} to {6}: name, user code, team name,
        // rank name, operating system, bundle version and device model, in that order.
        string returnValue = string.Format(Localization.instance.Get("xml_format_user_and_system_info"),
                                           MyUserData.Instance.name,
                                           MyUserData.Instance.userCode,
                                           MyUserData.Instance.team.fullName,
                                           MyUserData.Instance.rank.name,
                                           SystemInfo.operatingSystem,
                                           new BuildPreference().bundleVersion,
                                           deviceModel);
        return returnValue;
    }

    private static string GetLocalTime(ArgData argData)
    {
        DateTime dateTime = argData.GetValueAsDateTime("date_time");
        DateTimeUtil.FormatType format = DateTimeUtil.FormatType.YEAR_MONTH_DAY_HOUR_MINUTE;

        string formatStr = argData.GetValue("format");
        // Any format other than date or time, including a missing one, gives year-month-day
        // hour-minute.
        switch (formatStr)
        {
            case "date":
                format = DateTimeUtil.FormatType.YEAR_MONTH_DAY;
                break;
            case "time":
                format = DateTimeUtil.FormatType.HOUR_MINUTE;
                break;
            case "full":
            default:
                format = DateTimeUtil.FormatType.YEAR_MONTH_DAY_HOUR_MINUTE;
                break;
        }

        return DateTimeUtil.ConvertWithToString(dateTime, format);
    }

    private static string GetEscapeValue(ArgData argData)
    {
        return WWW.EscapeURL(argData.GetValue("value")).Replace("+", "%20");
    }

    private class ArgData
    {
        private Dictionary<string, string> _dictionary = new Dictionary<string, string>();

        public void Add(string strArg)
        {
            string[] splitedArg = strArg.Split(argValueSeparator, StringSplitOptions.None);
            // Splits on every '=' but keeps only the first two pieces, so a=b=c stores b; a bare
            // flag stores an empty string, and a repeated key keeps its last value.
            _dictionary[splitedArg[0]] = 1 < splitedArg.Length ? splitedArg[1] : string.Empty;
        }

        public string GetValue(string key)
        {
            if (_dictionary.ContainsKey(key))
            {
                return _dictionary[key];
            }
            return string.Empty;
        }

        public DateTime GetValueAsDateTime(string key)
        {
            string value = GetValue(key);
            // A missing or empty date_time means the current time; any other text goes through
            // DateTime.Parse, which throws on text it cannot read.
            return string.IsNullOrEmpty(value) ? DateTimeUtil.Now : DateTime.Parse(value);
        }
    }

    #endregion
}
