using System;
using System.Collections.Generic;
using myVocabulary.Kernel;



namespace myVocabulary.Controls
{
    static class StringExtend
    {
        /// <summary>
        /// Obtiene una lista de strings entre las sep aradores start y end, cogiendo todos los candidatos que matchean con start-end
        /// </summary>
        /// <param name="source"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static string[] SubStrings_StartToEnd(string source, string start, string end)
        {
            List<String> mylist = new List<string>();
            if (source == null) return mylist.ToArray();

            int dist = 1000;
            int finf = 0;


            while (dist > 0)
            {
                // The search resumes at the previous end marker, so a start marker that sits
                // inside one match's end marker can begin the next match.
                int ini = source.IndexOf(start, finf);
                if (ini >= 0)
                {
                    int fin = source.IndexOf(end, ini);
                    // A missing end marker gives fin = -1, which makes dist negative and ends the
                    // loop; each result keeps the start marker but not the end marker. Example:
                    // source "a[x]b[y]" with start "[" and end "]" yields "[x" and "[y".
                    dist = fin - ini;
                    if (dist > 0)
                    {
                        String substr = source.Substring(ini, dist);
                        mylist.Add(substr);

                    }
                    finf = fin;
                }
                else
                    dist = -1;//se fuerza para que salga del while
            }
            return mylist.ToArray();
        }

        public static string SubStringStartToEnd(string source, string start, string end)
        {
            String[] lstrings = SubStrings_StartToEnd(source, start, end);

            // Null when no match is found, including when source is null.
            return lstrings.Length > 0 ? lstrings[0] : null;
            
        }


    }
}
