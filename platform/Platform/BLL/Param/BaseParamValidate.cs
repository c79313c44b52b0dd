namespace IS.DaldeNia.Platform.BLL.Param
{
    /// <summary>
    /// Parameters of a business check; the base carries none, the checks that need some derive from it.
    /// </summary>
    public class BaseParamValidate
    {
    }
}
