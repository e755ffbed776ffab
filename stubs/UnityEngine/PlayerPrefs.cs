// Stand-in for the game engine's saved preferences: values kept between runs in a plain text file
// in the working folder, one "key=value" line each, read at first use and written on each set.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private const string archivo = "PlayerPrefs.txt";
        private static Dictionary<string, string> valores;

        private static Dictionary<string, string> Valores()
        {
            if (valores == null)
            {
                valores = new Dictionary<string, string>();
                if (File.Exists(archivo))
                {
                    foreach (string[] par in File.ReadAllLines(archivo).Select(linea => linea.Split('=', 2)).Where(par => par.Length == 2))
                    {
                        valores[par[0]] = par[1];
                    }
                }
            }
            return valores;
        }

        // An unknown key reads "".
        public static string GetString(string key)
        {
            return Valores().TryGetValue(key, out string valor) ? valor : "";
        }

        public static void SetString(string key, string value)
        {
            Valores()[key] = value;
            File.WriteAllLines(archivo, valores.Select(par => par.Key + "=" + par.Value));
        }

        // An unknown key, or one that holds no number, reads 0.
        public static int GetInt(string key)
        {
            return int.TryParse(GetString(key), out int valor) ? valor : 0;
        }

        public static void SetInt(string key, int value)
        {
            SetString(key, value.ToString());
        }
    }
}
