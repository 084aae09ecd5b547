/*
 * Reads all of standard input, converts it with GBK2JIS and writes the result.
 */
using System;

namespace Tortenix.Lang.Example
{
    //示例: 转换标准输入并写到标准输出
    class Program
    {
        static void Main()
        {
            Console.Write(GBK2JIS.Convert(Console.In.ReadToEnd()));
        }
    }
}
