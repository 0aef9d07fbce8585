/*
 * Gives a presenter the view's settable list of XSD schema mappings and its read-only XSD file
 * name.
 */
using PELNEVIK.SMS.Entity.IXLELIA;
using System;
using System.Collections.Generic;

namespace PELNEVIK.SMS.Console.Presenter.SystemConfig.Interface
{
    internal interface IGSMSSYSTMXSD001View
    {
        List<XSDSchemaMapping> WorkingXsdSchemaList { get; set; }
        string XsdFileName { get; }
    }
}
