/*
 * Checks MessageManager by reflection: it must expose exactly 86 public static string properties,
 * none null or empty, and two known texts must match word for word.
 */
using System.Linq;
using System.Reflection;

using SollaDex.BLL;
using Xunit;

namespace SollaDex.Tests
{
    public class MessageTests
    {
        [Fact]
        public void EveryMessageReturnsItsText()
        {
            PropertyInfo[] messages = typeof(MessageManager).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToArray();
            Assert.Equal(86, messages.Length);
            // The property name is passed as the failure message, so a failing check names the
            // empty message.
            Assert.All(messages, p => Assert.False(string.IsNullOrEmpty((string)p.GetValue(null)), p.Name));
            Assert.Equal("Application is already open.", MessageManager.APP_ALREADY_OPEN);
            Assert.Equal("Bleed & ColorBar width Exceed the Left padding.", MessageManager.PAGESETUP_BLEEDCOLOR_WIDTH_LEFT_EXCEED);
        }
    }
}
