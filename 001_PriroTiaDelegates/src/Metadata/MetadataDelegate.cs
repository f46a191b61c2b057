/*
 * Delegate shape for anything that builds a DataResponse from the mod instance.
 */
namespace PriroTia.Delegates.Metadata
{
    public delegate ConnectorLib.JSON.DataResponse MetadataDelegate(PriroTiaMod mod);
}
