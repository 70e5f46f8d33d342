using GALREVAN.ProductTraceability.Entities.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;

namespace GALREVAN.ProductTraceability.Entities.Example
{
    /// <summary>
    /// Reads one registration as JSON from standard input, binds it as a web API binds a body (as a
    /// reply when the first argument is "reply"), validates it, and prints the bound model or each
    /// validation message. The exit code is the number of messages.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var options = new JsonSerializerOptions(JsonSerializerDefaults.Web);
            var type = args.Length > 0 && args[0] == "reply" ? typeof(RegisterModelResponse) : typeof(RegisterRequestModel);
            var model = JsonSerializer.Deserialize(Console.In.ReadToEnd(), type, options);
            var results = new List<ValidationResult>();
            if (Validator.TryValidateObject(model, new ValidationContext(model), results, true))
            {
                Console.WriteLine("valid: " + JsonSerializer.Serialize(model, type, options));
            }
            foreach (var result in results)
            {
                Console.WriteLine(result.ErrorMessage);
            }
            return results.Count;
        }
    }
}
