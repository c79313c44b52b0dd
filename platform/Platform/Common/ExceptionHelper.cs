using System;
using System.Text;

namespace IS.DaldeNia.Platform.Common
{
    /// <summary>
    /// Текст исключения для показа пользователю.
    /// </summary>
    public static class ExceptionHelper
    {
        /// <summary>
        /// Сообщения исключения и всех вложенных в него, каждое с новой строки
        /// </summary>
        public static string GetFullMessage(this Exception exception)
        {
            var message = new StringBuilder();
            for (var e = exception; e != null; e = e.InnerException)
            {
                if (message.Length > 0)
                {
                    message.AppendLine();
                }
                message.Append(e.Message);
            }
            return message.ToString();
        }
    }
}
