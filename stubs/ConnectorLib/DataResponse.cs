// Stand-in of the connector's message library (ConnectorLib.JSON): a response that carries data
// about the game rather than the outcome of an effect.
namespace ConnectorLib.JSON
{
    public class DataResponse
    {
        public string key;
        public object value;
    }
}
