// Stands in for the Volo.Abp.Localization package, which is not served: resources whose texts come
// from JSON files in the virtual file sets, and the localizer factory that reads them.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

[AttributeUsage(AttributeTargets.Class)]
public class LocalizationResourceNameAttribute : Attribute
{
    /// <summary>
    /// The name is dropped in this stub, unlike ABP, where the attribute keeps it as the resource's
    /// name.
    /// </summary>
    public LocalizationResourceNameAttribute(string name)
    {
    }
}

[AttributeUsage(AttributeTargets.Class)]
public class InheritResourceAttribute(params Type[] resourceTypes) : Attribute
{
    public Type[] ResourceTypes { get; } = resourceTypes;
}

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName)
    {
        var resource = new LocalizationResource(defaultCultureName);
        resource.AddBaseTypes(typeof(TResource).GetCustomAttribute<InheritResourceAttribute>()?.ResourceTypes ?? []);
        Add(typeof(TResource), resource);
        return resource;
    }
}

public class LocalizationResource(string defaultCultureName)
{
    public string DefaultCultureName { get; } = defaultCultureName;
    public HashSet<Type> BaseResourceTypes { get; } = [];
    public List<string> VirtualJsonPaths { get; } = [];

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseResourceTypes.UnionWith(types);
        return this;
    }

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualJsonPaths.Add(virtualPath);
        return this;
    }
}

public class AbpLocalizationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.Replace(ServiceDescriptor.Singleton<IStringLocalizerFactory, AbpStringLocalizerFactory>());
    }
}

public class AbpStringLocalizerFactory(
    IOptions<AbpLocalizationOptions> localizationOptions,
    IOptions<AbpVirtualFileSystemOptions> fileSystemOptions) : IStringLocalizerFactory
{
    private readonly ConcurrentDictionary<string, Dictionary<string, string>> _texts = new();

    public IStringLocalizer Create(Type resourceSource) => new AbpStringLocalizer(this, resourceSource);

    /// <summary>
    /// This stub throws, unlike ABP, which hands name-based lookups to the standard
    /// resource-manager factory.
    /// </summary>
    public IStringLocalizer Create(string baseName, string location) => throw new NotSupportedException();

    public string Find(Type resourceType, string name)
    {
        // Only the exact UI culture and then the default culture are tried here, unlike ABP, which
        // also tries the parent culture (such as "de" for "de-DE") in between.
        return Find(resourceType, CultureInfo.CurrentUICulture.Name, name)
            ?? Find(resourceType, localizationOptions.Value.Resources[resourceType].DefaultCultureName, name);
    }

    private string Find(Type resourceType, string cultureName, string name)
    {
        var resource = localizationOptions.Value.Resources[resourceType];
        return resource.VirtualJsonPaths
            .Select(path => GetTexts($"{path}/{cultureName}.json").GetValueOrDefault(name))
            .Concat(resource.BaseResourceTypes.Select(baseType => Find(baseType, cultureName, name)))
            .FirstOrDefault(text => text != null);
    }

    private Dictionary<string, string> GetTexts(string filePath)
    {
        return _texts.GetOrAdd(filePath, _ =>
        {
            var file = fileSystemOptions.Value.FileSets
                .Select(fileSet => fileSet.GetFileInfo(filePath))
                .FirstOrDefault(info => info.Exists);
            if (file == null)
            {
                return [];
            }

            using var stream = file.CreateReadStream();
            return JsonNode.Parse(stream)["texts"].Deserialize<Dictionary<string, string>>();
        });
    }
}

public class AbpStringLocalizer(AbpStringLocalizerFactory factory, Type resourceType) : IStringLocalizer
{
    public LocalizedString this[string name]
    {
        get
        {
            var text = factory.Find(resourceType, name);
            return new LocalizedString(name, text ?? name, text == null);
        }
    }

    public LocalizedString this[string name, params object[] arguments]
    {
        get
        {
            var text = this[name];
            return new LocalizedString(name, string.Format(text.Value, arguments), text.ResourceNotFound);
        }
    }

    /// <summary>
    /// This stub throws, unlike ABP, which lists the resource's texts.
    /// </summary>
    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => throw new NotSupportedException();
}
