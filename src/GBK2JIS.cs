/*
 * Maps each character of a string through two parallel tables: a character found at some index in
 * _gbk is replaced by the _jis character at that same index. Newlines are copied through, and
 * characters absent from _gbk are kept unchanged.
 */
using System;  
using System.Text;  
  
namespace Tortenix.Lang  
{  
    //转换类  
    public class GBK2JIS  
    {  
        //用于存储GBK字符串  
        private static string _gbk = @"按暗肮凹熬傲奥坝霸扳绊帮梆榜蚌谤嘣镑棒镑磅蚌泵绷迸迸奔本崩崩筚毙庇庇闭敝敝敝庇猴毕闭毕毕绷绷妯饼屏屏病傧傧傧跛镖镖镖表憋宾宾摈摈并拨拨钵驳波博播铂钹薄卜补布不报鞭贬瘪憋比彼笔毕币币币币毙毙蔽敝桀璧碧弊敝毕人哔闭敝弊弊敝敝敝弊便边边鞭辩辩辩标表憋彪灿灿摈槟宾槟殡缤缤缤膑拨拨剥钵钵驳驳驳波播菠钵饽波薄餔捕哺不补蔽币币敝毙毙敝敝闭闭敝敝闭闭闭敝闭懈蔽币币毙毙蔽智愤敝笔比笔毕毕闭敝毙弊毕壁璧辟业臂匏濞毕毕敝弊闭弊奁辩贬编蝙鞭鳊贬绂贬藐炳槟缤膑并波搏钹钵播伯钹勃搏搏膊卜补簿卜卜卜卜剜餯补补卜餯餯餯埠卜簿卜卜餯埠补步餯步部步部步餯步簿步餯餯";

        //用于存储JIS字符串  
        private static string _jis = @"案暗肮凹熬奥奥坝霸板绊帮梆榜蚌谤嘣镑棒镑磅蚌泵绷迸迸奔本崩崩筚毕庇庇闭敝敝敝庇猴毕闭毕毕绷绷姘饼屏屏病摈摈摈跛镖镖镖表憋宾宾摈摈并拨拨钵驳波博播铂钹簿卜补补不报鞭贬瘪憋比彼笔毕币币币币毕毕蔽敝桀璧碧弊敝毕人哔闭敝弊弊敝敝敝弊便边边鞭辩辩辩标表憋彪灿灿摈槟宾槟殡缤缤缤膑拨拨剥钵钵驳驳驳波播菠钵饽波簿铺捕哺不补蔽币币敝毕毕敝敝闭闭敝敝闭闭闭敝闭懈遍币币毕毕蔽智愤敝笔比笔毕毕闭敝毕弊毕壁璧辟业臂匏濞毕毕敝弊闭弊奁辩贬编蝙鞭鳊贬绂贬藐炳槟缤膑并波搏钹钵播伯钹勃搏搏膊卜补簿卜卜卜卜剜铺补补卜铺铺铺铺卜簿卜卜铺埠补步铺步部步部步铺步簿步铺铺";  
  
        //转换方法  
        public static string Convert(string input)  
        {  
           // Characters with no match in _gbk are appended unchanged;
           // an empty input gives an empty string.
           StringBuilder output = new StringBuilder("");  
  
            //遍历  
            for (int i = 0; i < input.Length; i++)  
            {  
                // Linear scan per input character, so the first matching index wins when _gbk
                // holds a character more than once; _jis must have a character at every index
                // reached.
                for (int j = 0; j < _gbk.Length; j++)  
                {  
                    //匹配查找字符  
                    if (input.Substring(i, 1) == _gbk.Substring(j, 1))  
                    {  
                        //循环转换  
                        output.Append(_jis.Substring(j, 1));  
                        break;  
                    }  
  
                    // Reached only after index j failed to match, so a newline is copied at the
                    // first such index and scanning stops.
                    if (input.Substring(i, 1) == "\n")  
                    {  
                        output.Append("\n");  
                        break;  
                    }  
  
                    //表中没有的字符原样保留  
                    if (j == _gbk.Length - 1)  
                    {  
                        // Runs only at the final index after every comparison failed, so an
                        // unmatched character is appended exactly once.
                        output.Append(input.Substring(i, 1));  
                    }  
                }  
            }  
            // A null input throws at input.Length before reaching here.
            return output.ToString();  
        }  
    }    
}  
