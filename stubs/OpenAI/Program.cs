// Stand-in for the OpenAI chat service (not rebuilt, no model here): a plain HTTP server on
// 127.0.0.1 that takes the chat completions request of the OpenAI 1.11.0 client
// (POST /v1/chat/completions) and answers it from the question it receives: the reply restates
// each line the user sent, so the caller sees its own question come back through the service.
//   usage: dotnet OpenAIStandIn.dll [port]      (the client's ApiUrlFormat: http://127.0.0.1:port/{0}/{1})
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace OpenAIStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 11080;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"OpenAI chat stand-in on http://127.0.0.1:{port}/v1/chat/completions");

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Serve(context);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    Reply(context.Response, 500, Error(e.Message));
                }
            }
        }

        static void Serve(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            Console.WriteLine($"{request.HttpMethod} {request.Url.AbsolutePath}");

            if (request.HttpMethod != "POST" || !request.Url.AbsolutePath.EndsWith("/chat/completions"))
            {
                Reply(context.Response, 404, Error($"Unknown endpoint {request.Url.AbsolutePath}"));
                return;
            }
            // Any non-empty Authorization value is accepted here, while the OpenAI service answers
            // an invalid key with 401.
            if (string.IsNullOrEmpty(request.Headers["Authorization"]))
            {
                Reply(context.Response, 401, Error("No API key provided."));
                return;
            }

            string body;
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            JsonNode chatRequest = JsonNode.Parse(body);
            // The model name is returned as sent, even when it is absent or unknown, where the
            // service rejects a model it does not know.
            string model = (string)chatRequest["model"] ?? "";
            JsonArray messages = chatRequest["messages"]?.AsArray();
            if (messages == null || messages.Count == 0)
            {
                // as the service does
                Reply(context.Response, 400, Error("[] is too short - 'messages'"));
                return;
            }
            string[] question = messages
                .Where(m => (string)m["role"] == "user")
                .Select(m => Text(m["content"]).Trim())
                .Where(s => s.Length > 0)
                .ToArray();

            string answer = Answer(question);
            Console.WriteLine($"answered {question.Length} question line(s)");

            // One choice always comes back, whatever n, temperature or max_tokens the request
            // sets, unlike the service, which honours those fields.
            JsonObject result = new JsonObject
            {
                ["id"] = "chatcmpl-" + Guid.NewGuid().ToString("N"),
                ["object"] = "chat.completion",
                ["created"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                ["model"] = model,
                ["choices"] = new JsonArray(new JsonObject
                {
                    ["index"] = 0,
                    ["message"] = new JsonObject { ["role"] = "assistant", ["content"] = answer },
                    ["finish_reason"] = "stop"
                }),
                ["usage"] = new JsonObject
                {
                    ["prompt_tokens"] = Words(string.Join(" ", question)),
                    ["completion_tokens"] = Words(answer),
                    ["total_tokens"] = Words(string.Join(" ", question)) + Words(answer)
                }
            };
            Reply(context.Response, 200, result.ToJsonString());
        }

        /// <summary>
        /// The answer built from the question: each line the user sent, in order, as a list.
        /// </summary>
        static string Answer(string[] question)
        {
            if (question.Length == 0)
            {
                return "No question was received.";
            }
            StringBuilder answer = new StringBuilder();
            answer.AppendLine($"Local chat stand-in: no language model is available here. Your question had {question.Length} part(s):");
            foreach (string line in question)
            {
                answer.AppendLine("- " + line);
            }
            return answer.ToString();
        }

        /// <summary>
        /// A message's content: a string, or a list of parts of which the text parts count.
        /// </summary>
        static string Text(JsonNode content)
        {
            if (content is JsonArray parts)
            {
                return string.Join("\n", parts.Where(p => (string)p["type"] == "text").Select(p => (string)p["text"]));
            }
            return content == null ? "" : (string)content;
        }

        /// <summary>
        /// Usage holds whitespace-separated word counts, not the service's tokenizer counts: "Hello
        /// there, world" gives 3.
        /// </summary>
        static int Words(string text)
        {
            return text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).Length;
        }

        static string Error(string message)
        {
            return new JsonObject { ["error"] = new JsonObject { ["message"] = message, ["type"] = "invalid_request_error" } }.ToJsonString();
        }

        static void Reply(HttpListenerResponse response, int status, string json)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(json);
            response.StatusCode = status;
            response.ContentType = "application/json";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }
    }
}
