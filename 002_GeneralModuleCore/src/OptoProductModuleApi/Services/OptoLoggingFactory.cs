using System;
using Microsoft.Extensions.Logging;

namespace OptoProductModuleApi.Services
{
    /// <summary>
    /// Creates the loggers of the modules. No provider is added: a program that wants the log adds one to
    /// <see cref="LoggerFactory"/>.
    /// </summary>
    public static class OptoLoggingFactory
    {
        public static ILoggerFactory LoggerFactory { get; } = new LoggerFactory();

        public static ILogger CreateLogger(Type type)
        {
            return LoggerFactory.CreateLogger(type);
        }
    }
}
