namespace Ping200SControl
{
    /// <summary>
    /// The link protocol chosen in the protocol list: Apollo text (GDL90), UCP, UCP-HD or SageTech.
    /// </summary>
    public enum PROTOCOL_MODE
    {
        GDL90,
        UCP,
        UCP_HD,
        SAGETECH
    }

    /// <summary>
    /// How the link reaches the transponder.
    /// </summary>
    public enum CONNECTION_TYPE_MODE
    {
        SERIAL,
        NETWORK
    }
}

namespace ProtocolDecodeControls
{
}

namespace Gdl90Sharp
{
}
