/*
 * xUnit tests that fix the expected output of GBK2JIS.Convert for sample characters and for the
 * table's edge rules.
 */
using Xunit;

namespace Tortenix.Lang.Tests
{
    public class GBK2JISTests
    {
        //表中的字符转换为同一位置的JIS字符
        [Fact]
        public void ConvertsTableCharacters()
        {
            Assert.Equal("案奥板", GBK2JIS.Convert("按傲扳"));
        }

        //表外字符和换行原样保留; 空输入; 重复字符按第一个位置转换; 表后部的字符不错位
        [Theory]
        [InlineData("按x\n扳", "案x\n板")]
        [InlineData("", "")]
        [InlineData("毙", "毕")]
        [InlineData("跛哺部", "跛哺部")]
        public void FollowsTableRules(string input, string expected)
        {
            // Each InlineData row runs as a separate case, so one failing row doesn't hide the
            // others.
            Assert.Equal(expected, GBK2JIS.Convert(input));
        }
    }
}
