/*
 * Stand-ins for the HTTP plug-in's request and response classes (namespace Extensions_5_0): empty,
 * so that the plug-in's delegates in src/ compile. Nothing in the game sends such a request.
 */
namespace Extensions_5_0
{
    public class HTTPRequest { }
    public class HTTPResponse { }
}
