/// <summary>
/// Fields map one-to-one onto feedback columns of the same names.
/// </summary>
public class Fed_BAL
{
    public string fnm;
    public string femail;
    public string fcmt;
}
