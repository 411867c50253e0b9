using System;
using System.Linq;
using System.Text;

namespace myVocabulary.Kernel.License
{
    static class SystemInfoAgent
    {
        /// <summary>
        /// Эта функция получает имя компьютера, является он 64-х разрядным или нет,
        /// информацию о том какая версия винды стоит, количество процессоров компьютера
        /// и имя активного юзера.
        /// </summary>
        public static string GetStuff(string queryObject)
        {
            // The values are appended with no separator, so the result is one continuous string.
            // Any change in machine name, OS, processor count or user changes it.
            System.Text.StringBuilder test = new System.Text.StringBuilder();
            test.Append(Environment.MachineName);
            test.Append(Environment.Is64BitOperatingSystem.ToString());
            test.Append(Environment.OSVersion.ToString());
            test.Append(Environment.ProcessorCount.ToString());
            test.Append(Environment.UserName.ToString());
            return test.ToString();

        }
    }
}
