/*
 * Reads an AppSettings value by key and throws when the key is missing.
 */
using System;
using System.Configuration;

public static class ConfigUtil
{
    public static string ObterParametro(string valor)
    {
        return ConfigurationManager.AppSettings[valor] ?? throw new Exception("Parametro de Config não localizado");
    }
}
