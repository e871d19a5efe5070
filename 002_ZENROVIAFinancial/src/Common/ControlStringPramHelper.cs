/*
 * Splits a string of the form path?key=value&key=value into a path and a dictionary of parameters.
 * The parsing happens once, in the constructor, and both results are read-only afterwards.
 */
using System;
using System.Collections.Generic;

namespace ZENROVIA.Financial.Common
{
    public class ControlStringPramHelper
    {
        private string _controlPath = string.Empty;
        /// <summary>
        /// C#代码路径
        /// </summary>
        public string ControlPath { get { return this._controlPath; } }

        /// <summary>
        /// Stays null when the input is empty or has no usable query part, so callers must check it
        /// before use.
        /// </summary>
        private Dictionary<string, string> _prams = null;
        /// <summary>
        /// 参数
        /// </summary>
        public Dictionary<string, string> Prams { get { return this._prams; } }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="pPram"></param>
        public ControlStringPramHelper(string pPram)
        {
            if (!string.IsNullOrEmpty(pPram))
            {
                string prams = pPram;
                string[] temps = prams.Split('?');              
                // A leading '?' leaves the path empty while its parameters are still parsed.
                if (!string.IsNullOrEmpty(temps[0]))
                {
                    this._controlPath = temps[0];
                }

                // Parameters are read only when exactly one '?' is present: "A?x=1?y=2" splits
                // into three parts, so Prams stays null.
                if (temps.Length == 2 && !string.IsNullOrEmpty(temps[1]))
                {
                    string[] temp = temps[1].Split('&');
                    if (temp != null && temp.Length > 0)
                    {
                        this._prams = new Dictionary<string, string>(temp.Length);
                        for (int i = 0; i < temp.Length; i++)
                        {
                            // A pair must contain exactly one '='. In "a=1&b&c=2=3" only a is
                            // kept, and a repeated key makes Add throw.
                            string[] entity = temp[i].Split('=');
                            if (entity != null && entity.Length == 2)
                            {
                                this._prams.Add(entity[0], entity[1]);
                            }
                        }
                    }
                }
            }
        }
    }
    
}
