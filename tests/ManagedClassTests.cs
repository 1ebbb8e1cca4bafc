using System;
using System.Text;
using ManagedCSharp;
using Xunit;

public class ManagedClassTests
{
    // The token endpoint stand-in that test.sh starts, and the client it registers there.
    static readonly string Authority = Environment.GetEnvironmentVariable("TOKEN_STUB_URL") + "tenant-a/";
    const string Client = "test-app", Secret = "test-secret";

    [Fact]
    public void ShowValueSetsTheCallersIntToOne()
    {
        int value = 42;
        ManagedClass.ShowValue(ref value);
        Assert.Equal(1, value);
    }

    [Fact]
    public void GetTokenWithoutAuthReturnsItsOwnText()
    {
        Assert.Equal("GetTokenWithoutAuth", ManagedClass.GetTokenWithoutAuth());
    }

    [Fact]
    public void SecretGivesATokenForTheClientTenantAndResourceAskedFor()
    {
        string token = ManagedClass.GetConfidentialUsingSecret(Client, Authority, Secret, "api://orders/.default");

        // JWT parts are base64url without padding, so '-' and '_' are mapped back to '+' and '/',
        // and the length is padded to a multiple of four; a 10-character part becomes 12
        // characters with two '='.
        string payload = token.Split('.')[1].Replace('-', '+').Replace('_', '/');
        payload = Encoding.UTF8.GetString(Convert.FromBase64String(payload.PadRight((payload.Length + 3) / 4 * 4, '=')));
        Assert.Contains("\"appid\":\"test-app\"", payload);
        Assert.Contains("\"tid\":\"tenant-a\"", payload);
        Assert.Contains("\"aud\":\"api://orders\"", payload);
    }

    [Fact]
    public void WrongSecretGivesErrorText()
    {
        string result = ManagedClass.GetConfidentialUsingSecret(Client, Authority, "wrong", "api://orders/.default");

        Assert.StartsWith("ERROR", result);
        Assert.Contains("unknown or its secret is wrong", result);
    }

    [Fact]
    public void SsoGivesErrorTextWhenTheInteractiveSignInFails()
    {
        // No cached account and no broker here, so both overloads go on to the interactive sign-in,
        // which fails without a Windows console window.
        Assert.StartsWith("ERROR", ManagedClass.GetTokenUsingSSO(Client, Authority));
        Assert.StartsWith("ERROR", ManagedClass.GetTokenUsingSSO(Client, Authority, "api://orders/.default"));
    }
}
