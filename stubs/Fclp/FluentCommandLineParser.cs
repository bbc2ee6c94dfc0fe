// Stand-in for FluentCommandLineParser (Fclp), which can't be had here: a small parser with the
// members that gkape calls. "--name value" sets string and int options; a bool option alone is true
// and takes a following "true" or "false"; options not given keep their default; unknown options
// are ignored; a value that doesn't parse is an error.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Fclp
{
    public interface ICommandLineParserResult
    {
        bool HasErrors { get; }
    }

    public class CommandLineParserResult : ICommandLineParserResult
    {
        public List<string> Errors { get; } = new List<string>();

        public bool HasErrors => Errors.Count > 0;
    }

    public abstract class CommandLineOption
    {
        internal PropertyInfo Property { get; set; }

        internal string LongName { get; set; }

        internal string Description { get; set; }

        internal bool HasDefault { get; set; }

        internal object Default { get; set; }
    }

    public class CommandLineOption<TProperty> : CommandLineOption
    {
        public CommandLineOption<TProperty> As(string longName)
        {
            LongName = longName;
            return this;
        }

        public CommandLineOption<TProperty> WithDescription(string description)
        {
            Description = description;
            return this;
        }

        public CommandLineOption<TProperty> SetDefault(TProperty value)
        {
            HasDefault = true;
            Default = value;
            return this;
        }
    }

    public class FluentCommandLineParser<TBuildType> where TBuildType : new()
    {
        private readonly List<CommandLineOption> _options = new List<CommandLineOption>();

        public bool IsCaseSensitive { get; set; } = true;

        public TBuildType Object { get; private set; } = new TBuildType();

        public CommandLineOption<TProperty> Setup<TProperty>(Expression<Func<TBuildType, TProperty>> propertyPicker)
        {
            var option = new CommandLineOption<TProperty> { Property = (PropertyInfo) ((MemberExpression) propertyPicker.Body).Member };
            _options.Add(option);
            return option;
        }

        public ICommandLineParserResult Parse(string[] args)
        {
            var result = new CommandLineParserResult();
            Object = new TBuildType();

            foreach (var option in _options)
            {
                if (option.HasDefault)
                {
                    option.Property.SetValue(Object, option.Default);
                }
            }

            var comparison = IsCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;

            for (var i = 0; i < args.Length; i++)
            {
                if (!IsOptionName(args[i]))
                {
                    continue;
                }

                var name = args[i].TrimStart('-');
                var option = _options.FirstOrDefault(o => string.Equals(o.LongName, name, comparison));
                if (option == null)
                {
                    continue;
                }

                var property = option.Property;
                var next = i + 1 < args.Length && !IsOptionName(args[i + 1]) ? args[i + 1] : null;

                if (property.PropertyType == typeof(bool))
                {
                    if (next != null && bool.TryParse(next, out var value))
                    {
                        i++;
                    }
                    else
                    {
                        value = true;
                    }

                    property.SetValue(Object, value);
                }
                else if (next == null)
                {
                    result.Errors.Add($"Option '{name}' has no value");
                }
                else if (property.PropertyType == typeof(int))
                {
                    i++;
                    if (int.TryParse(next, out var number))
                    {
                        property.SetValue(Object, number);
                    }
                    else
                    {
                        result.Errors.Add($"Option '{name}' expects a number, not '{next}'");
                    }
                }
                else
                {
                    i++;
                    property.SetValue(Object, next);
                }
            }

            return result;
        }

        /// <summary>
        /// Only a leading '-' marks an option here, and '--name=value' is not split, while Fclp
        /// also takes '/' and values joined by '=' or ':'; a name must start with a letter, so '-5'
        /// counts as a value.
        /// </summary>
        private static bool IsOptionName(string arg) => arg.StartsWith("-") && arg.TrimStart('-').Length > 0 && char.IsLetter(arg.TrimStart('-')[0]);
    }
}
