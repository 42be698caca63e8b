global using System.ComponentModel.DataAnnotations;
global using Hrm.Shared.App.Attributes;
global using Hrm.Shared.App.Tables;
global using Hrm.Shared.Interfaces;
global using Microsoft.EntityFrameworkCore;
