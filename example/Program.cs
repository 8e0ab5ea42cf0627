/*
 * Resolves a message class by name, gives it a parameterless instance, copies each name=value
 * argument into a like-named property, then decodes one reply line as a ResponseTest.
 */
using System;
using System.Reflection;
using System.Text.Json;
using telratro.Entity;

namespace telratro.Example
{
    /// <summary>
    /// Fills the named request from name=value pairs, prints it as JSON and reads the terminal's
    /// reply, if one is piped in. Nothing is sent anywhere.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // The name is looked up in the assembly that holds ResponseTest under the
            // telratro.Entity namespace, so "CardSale" finds telratro.Entity.CardSale, and an
            // unknown name yields null.
            Type type = args.Length > 0 ? typeof(ResponseTest).Assembly.GetType("telratro.Entity." + args[0]) : null;
            if (type == null)
            {
                Console.Error.WriteLine(args.Length > 0 ? "no message named '" + args[0] + "'" : "usage: <message> [field=value ...]");
                return 1;
            }
            object request = Activator.CreateInstance(type);
            for (int i = 1; i < args.Length; i++)
            {
                int equals = args[i].IndexOf('=');
                // Requiring equals > 0 rejects an argument with no '=' and one that starts with
                // it, such as "=5".
                PropertyInfo field = equals > 0 ? type.GetProperty(args[i].Substring(0, equals)) : null;
                if (field == null)
                {
                    Console.Error.WriteLine(args[0] + " has no field for '" + args[i] + "'");
                    return 1;
                }
                // Only the first '=' splits, so "amount=1=2" stores "1=2", always as a string.
                field.SetValue(request, args[i].Substring(equals + 1));
            }
            Console.WriteLine(JsonSerializer.Serialize(request, type));

            // Reading only when input is redirected keeps an interactive run from waiting on the
            // keyboard.
            string reply = Console.IsInputRedirected ? Console.ReadLine() : null;
            if (!string.IsNullOrWhiteSpace(reply))
            {
                ResponseTest response = JsonSerializer.Deserialize<ResponseTest>(reply);
                Console.WriteLine(response.responseCode + " " + response.responseMessage);
            }
            return 0;
        }
    }
}
